/*
 * Shows a given control inside a borderless tool-strip drop-down placed under an owner control, or
 * above it when only that fits on the screen. The constructor wraps the control in one
 * ToolStripControlHost and registers the popup as an application message filter. Either Show
 * method records the owner, sizes the popup and opens it. Resizing keeps the hosted control pinned
 * to the popup size, and mouse presses outside both popup and owner close it.
 */
namespace DropDownHost
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using ValdaLor.Classes;
	using ValdaLor.Controls;

	[ToolboxItem(false)]
	internal class PopupWindows : System.Windows.Forms.ToolStripDropDown, System.Windows.Forms.IMessageFilter
	{
		/// <summary>
		/// Set once in the constructor and cleared by Dispose, so GetHostedControl returns null
		/// after disposal.
		/// </summary>
		private Control hostedControl;
		public Control GetHostedControl()
		{
			return hostedControl;
		}
		private void SetHostedControl(Control control)
		{
			hostedControl = control;
		}
		private System.Windows.Forms.Control ownerControl;
		public PopupWindows(System.Windows.Forms.Control control)
		{
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.BackColor = SystemColors.Window;
			SetHostedControl(control ?? throw new ArgumentNullException(TextLookup.StringTable.kgV9RaqNnpX(-1873149943 ^ -1873063385)));
			GetHostedControl().Location = Point.Empty;
			ToolStripControlHost host = new ToolStripControlHost(GetHostedControl());
			// Automatic closing is off; PreFilterMessage closes the popup on outside presses
			// instead.
			this.AutoClose = false;
			this.AutoSize = false;
			this.DoubleBuffered = true;
			this.ResizeRedraw = false;
			Padding dropDownPadding, hostPadding;
			host.Padding = hostPadding = host.Margin = Padding.Empty;
			this.Margin = dropDownPadding = hostPadding;
			this.Padding = dropDownPadding;
			// Min and max sizes are taken from the hosted control before it is locked to its
			// current size, and the popup then adopts that size.
			this.MinimumSize = GetHostedControl().MinimumSize;
			control.MinimumSize = GetHostedControl().Size;
			this.MaximumSize = GetHostedControl().MaximumSize;
			control.MaximumSize = GetHostedControl().Size;
			this.Size = GetHostedControl().Size;
			this.TabStop = GetHostedControl().TabStop = true;
			this.Items.Add(host);
			// Stays registered until Dispose removes it.
			Application.AddMessageFilter(this);
		}
		public void Show(Control control, Size size = default(Size))
		{
			if (control == null)
			{
				throw new ArgumentNullException(TextLookup.StringTable.kgV9RaqNnpX(unchecked(-(31300725)) ^ -31247925));
			}
			ownerControl = control;
			// A zero width or height in size means the popup's current width or the hosted
			// control's height; padding and margin heights are then added.
			int width = size.Width == 0 ? ClientRectangle.Width : size.Width;
			int height = size.Height == 0 ? GetHostedControl().Height : size.Height;
			height += this.Padding.Size.Height + GetHostedControl().Margin.Size.Height;
			Rectangle workingArea = System.Windows.Forms.Screen.FromControl(ownerControl).WorkingArea;
			Rectangle bounds = control.RectangleToScreen(Rectangle.FromLTRB(ownerControl.ClientRectangle.Left, ownerControl.ClientRectangle.Bottom, ownerControl.ClientRectangle.Left + width, ownerControl.ClientRectangle.Bottom + height));
			Point location = new Point(ownerControl.ClientRectangle.Left, ownerControl.ClientRectangle.Bottom);
			// Below is preferred; above is used only when below leaves the screen's working area
			// and above fits. With owner client 100x20 and height 150, below spans y 20 to 170; if
			// that does not fit, the location becomes (0, -150).
			if (!workingArea.Contains(bounds))
			{
				bounds = ownerControl.RectangleToScreen(Rectangle.FromLTRB(ownerControl.ClientRectangle.Left, ownerControl.ClientRectangle.Top - height, ownerControl.ClientRectangle.Left + width, ownerControl.ClientRectangle.Top));
				if (workingArea.Contains(bounds))
				{
					location = new Point(ownerControl.ClientRectangle.Left, ownerControl.ClientRectangle.Top - height);
				}
			}
			this.Width = width;
			this.Height = height;
			Show(ownerControl, location, System.Windows.Forms.ToolStripDropDownDirection.BelowRight);
		}
		public void ShowBelowComboBox(EasyMultiColumnToolStripComboBox comboBox, Size size = default(Size))
		{
			if (comboBox == null)
			{
				throw new ArgumentNullException(TextLookup.StringTable.kgV9RaqNnpX(1913624744 >> 3 ^ 239116629));
			}
			// The owner is the combo's current parent strip, and the combo's X within that strip
			// is added so the popup lines up with the combo.
			ownerControl = comboBox.GetCurrentParent();
			int width = size.Width == 0 ? ClientRectangle.Width : size.Width;
			int height = size.Height == 0 ? GetHostedControl().Height : size.Height;
			height += this.Padding.Size.Height + GetHostedControl().Margin.Size.Height;
			Rectangle workingArea = System.Windows.Forms.Screen.FromControl(ownerControl).WorkingArea;
			Rectangle bounds = ownerControl.RectangleToScreen(Rectangle.FromLTRB(ownerControl.ClientRectangle.Left, ownerControl.ClientRectangle.Bottom, ownerControl.ClientRectangle.Left + width, ownerControl.ClientRectangle.Bottom + height));
			Point location = new Point(ownerControl.ClientRectangle.Left + comboBox.Bounds.Location.X, ownerControl.ClientRectangle.Bottom);
			if (!workingArea.Contains(bounds))
			{
				bounds = ownerControl.RectangleToScreen(Rectangle.FromLTRB(ownerControl.ClientRectangle.Left, ownerControl.ClientRectangle.Top - height, ownerControl.ClientRectangle.Left + width, ownerControl.ClientRectangle.Top));
				if (workingArea.Contains(bounds))
				{
					location = new Point(ownerControl.ClientRectangle.Left + comboBox.Bounds.Location.X, ownerControl.ClientRectangle.Top - height);
				}
			}
			this.Width = width;
			this.Height = height;
			Show(ownerControl, location, System.Windows.Forms.ToolStripDropDownDirection.BelowRight);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (GetHostedControl() != null)
				{
					GetHostedControl().Dispose();
					SetHostedControl(null);
				}
				Application.RemoveMessageFilter(this);
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Min and max are set to the popup size before Size, so the hosted control fills the
		/// drop-down exactly at the origin.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			if (GetHostedControl() != null)
			{
				GetHostedControl().MinimumSize = this.Size;
				GetHostedControl().MaximumSize = this.Size;
				GetHostedControl().Size = this.Size;
				GetHostedControl().Location = Point.Empty;
			}
			base.OnSizeChanged(e);
		}
		public bool PreFilterMessage(ref Message m)
		{
			// Always returns false, so no message is swallowed; the filter only watches presses
			// while visible.
			if (!Visible)
			{
				return false;
			}
			switch (m.Msg)
			{
				// The Win32 non-client (0xA1, 0xA4, 0xA7) and client (0x201, 0x204, 0x207) left,
				// right and middle button-down messages.
				case 0xA1:
				case 0xA4:
				case 0xA7:
				case 0x201:
				case 0x204:
				case 0x207:
					// Low word is x, high word y, each cast to short to keep negative
					// multi-monitor coordinates: lParam 0xFFF60010 gives x 16, y -10.
					int lParam = unchecked((int)(long)m.LParam);
					short x = unchecked((short)(lParam & 0xFFFF));
					short y = unchecked((short)(lParam >> 16 & 0xFFFF));
					Point point = new Point(x, y);
					// Non-client messages already carry screen coordinates, so a zero handle
					// leaves the point unmapped.
					System.IntPtr sourceHandle = m.Msg == 0x201 || m.Msg == 0x204 || m.Msg == 0x207 ? m.HWnd : System.IntPtr.Zero;
					// Mapped through the controls, since user32's MapWindowPoints is missing under Mono.
					Control source = Control.FromHandle(sourceHandle);
					Point screen = source == null ? point : source.PointToScreen(point);
					if (!this.ClientRectangle.Contains(this.PointToClient(screen)))
					{
						// Presses on the owner do not close the popup; only a press outside both
						// does.
						if (!ownerControl.ClientRectangle.Contains(ownerControl.PointToClient(screen)))
						{
							this.Close();
						}
					}
					break;
			}
			return false;
		}
	}
}
