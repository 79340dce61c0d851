/*
 * Static helpers that let any thread change Windows Forms controls, list views, progress bars,
 * tool strip items and forms. Each public method checks InvokeRequired, and when called off the
 * owning thread it calls itself again through Control.Invoke with its matching private delegate,
 * so the second pass takes the direct branch on the UI thread. Invoke is synchronous, so the
 * calling thread waits until the change has been applied. No state is kept between calls.
 */
using System.Windows.Forms;
using System.Drawing;

namespace EasyTaxpayer.Code;

internal class LockControl
{
	/// <summary>
	/// Each private delegate repeats its method's signature so Invoke can rebind the same static
	/// method; the object array passed with it must list the arguments in parameter order.
	/// </summary>
	private delegate void SetTextCallback(Control ctrl, string text);

	public static void SetText(Control c, string e)
	{
		if (c.InvokeRequired)
		{
			// When Invoke returns, the nested SetText has already run on the UI thread and found
			// InvokeRequired false, so the text is assigned exactly once.
			c.Invoke(new SetTextCallback(SetText), new object[2] { c, e });
		}
		else
		{
			c.Text = e;
		}
	}

	private delegate void SetEnabledCallback(Control ctrl, bool en);

	public static void SetEnabled(Control c, bool e)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new SetEnabledCallback(SetEnabled), new object[2] { c, e });
		}
		else
		{
			c.Enabled = e;
		}
	}

	private delegate void SetVisibleCallback(Control ctrl, bool en);

	public static void SetVisible(Control c, bool e)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new SetVisibleCallback(SetVisible), new object[2] { c, e });
		}
		else
		{
			c.Visible = e;
		}
	}

	public static void SetBackColor(Control c, Color e)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new SetBackColorCallback(SetBackColor), new object[2] { c, e });
		}
		else
		{
			c.BackColor = e;
		}
	}

	private delegate void SetBackColorCallback(Control ctrl, Color color);

	public static void SetForeColor(Control c, Color e)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new SetForeColorCallback(SetForeColor), new object[2] { c, e });
		}
		else
		{
			c.ForeColor = e;
		}
	}

	private delegate void SetForeColorCallback(Control ctrl, Color color);

	public static void SetFocus(Control c)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new SetFocusCallback(SetFocus), new object[1] { c });
		}
		else
		{
			c.Focus();
		}
	}

	private delegate void SetFocusCallback(Control ctrl);

	public static void AddItem(ListView c, string[] e, object f)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new AddItemCallback(AddItem), new object[3] { c, e, f });
			// The return stops the caller's thread from also running the code below, which would
			// add the row a second time after the marshalled call already added it.
			return;
		}
		// The ListViewItem(string[]) constructor uses the first element as the item text and the
		// rest as subitems, so e = {"A", "B"} gives one row with one subitem.
		ListViewItem listViewItem = new ListViewItem(e);
		// Tag keeps the caller's object with the row, so code that later reads the row can get it
		// back.
		listViewItem.Tag = f;
		c.Items.Add(listViewItem);
	}

	private delegate void AddItemCallback(ListView list, string[] data, object tag);

	public static void AddColoredItem(ListView c, string[] e, object f, Color g)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new AddColoredItemCallback(AddColoredItem), new object[4] { c, e, f, g });
			return;
		}
		ListViewItem listViewItem = new ListViewItem(e);
		listViewItem.Tag = f;
		listViewItem.BackColor = g;
		c.Items.Add(listViewItem);
	}

	private delegate void AddColoredItemCallback(ListView list, string[] data, object tag, Color backColor);

	public static void AddImageItem(ListView c, string[] e, object f, Color g, int h)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new AddImageItemCallback(AddImageItem), new object[5] { c, e, f, g, h });
			return;
		}
		ListViewItem listViewItem = new ListViewItem(e);
		listViewItem.Tag = f;
		listViewItem.BackColor = g;
		// Negative indexes leave ImageIndex unset, so -1 means no image; h = 3 picks the fourth
		// image of the list view's image list.
		if (h > -1)
		{
			listViewItem.ImageIndex = h;
		}
		c.Items.Add(listViewItem);
	}

	private delegate void AddImageItemCallback(ListView list, string[] data, object tag, Color backColor, int imageIndex);

	public static void ClearItems(ListView c)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new ClearItemsCallback(ClearItems), new object[1] { c });
		}
		else
		{
			c.Items.Clear();
		}
	}

	private delegate void ClearItemsCallback(ListView list);

	public static void CloseForm(Form c)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new CloseFormCallback(CloseForm), new object[1] { c });
		}
		else
		{
			c.Close();
		}
	}

	private delegate void CloseFormCallback(Form frm);

	public static void CloseWithResult(Form c, DialogResult e)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new CloseWithResultCallback(CloseWithResult), new object[2] { c, e });
			return;
		}
		// DialogResult is assigned before Close so it is the value the form reports once it
		// closes.
		c.DialogResult = e;
		c.Close();
	}

	private delegate void CloseWithResultCallback(Form frm, DialogResult res);

	public static void IncrementProgress(ProgressBar c)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new IncrementProgressCallback(IncrementProgress), new object[1] { c });
		}
		else
		{
			// Value++ goes through the Value setter, which throws ArgumentOutOfRangeException past
			// Maximum, so callers must keep the number of increments within Maximum.
			c.Value++;
		}
	}

	private delegate void IncrementProgressCallback(ProgressBar progress);

	public static void SetProgressValue(ProgressBar c, int e)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new SetProgressValueCallback(SetProgressValue), new object[2] { c, e });
		}
		else
		{
			// Value must lie between Minimum and Maximum, so when both change, call
			// SetProgressMaximum before setting a larger value.
			c.Value = e;
		}
	}

	private delegate void SetProgressValueCallback(ProgressBar progress, int value);

	public static void SetProgressMaximum(ProgressBar c, int e)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new SetProgressMaximumCallback(SetProgressMaximum), new object[2] { c, e });
		}
		else
		{
			c.Maximum = e;
		}
	}

	private delegate void SetProgressMaximumCallback(ProgressBar progress, int max);

	public static void SetToolItemText(ToolStripItem c, string e)
	{
		// A ToolStripItem is not a Control, so the thread check and Invoke go through its Owner;
		// the item must already belong to a ToolStrip.
		if (c.Owner.InvokeRequired)
		{
			c.Owner.Invoke(new SetToolItemTextCallback(SetToolItemText), new object[2] { c, e });
		}
		else
		{
			c.Text = e;
		}
	}

	private delegate void SetToolItemTextCallback(ToolStripItem tool, string text);

	public static void SetToolItemEnabled(ToolStripItem c, bool e)
	{
		if (c.Owner.InvokeRequired)
		{
			c.Owner.Invoke(new SetToolItemEnabledCallback(SetToolItemEnabled), new object[2] { c, e });
		}
		else
		{
			c.Enabled = e;
		}
	}

	private delegate void SetToolItemEnabledCallback(ToolStripItem tool, bool en);

	public static void SetToolStripEnabled(ToolStrip c, bool e)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new SetToolStripEnabledCallback(SetToolStripEnabled), new object[2] { c, e });
		}
		else
		{
			c.Enabled = e;
		}
	}

	private delegate void SetToolStripEnabledCallback(ToolStrip tool, bool en);

	public static void SetToolStripVisible(ToolStrip c, bool e)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new SetToolStripVisibleCallback(SetToolStripVisible), new object[2] { c, e });
		}
		else
		{
			c.Visible = e;
		}
	}

	private delegate void SetToolStripVisibleCallback(ToolStrip tool, bool en);

	public static void ShowAgent(EasyTaxpayer.About.ProfileForm c)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new ShowAgentCallback(ShowAgent), new object[1] { c });
			return;
		}
		// The chained assignment makes both the label and its text box visible.
		c.txtAgent.Visible = (c.lblAgent.Visible = true);
		// Only the height changes, to 236; the width is kept.
		c.Size = new Size(c.Size.Width, 236);
	}

	private delegate void ShowAgentCallback(EasyTaxpayer.About.ProfileForm frm);

	public static void Navigate(Form c, WebBrowser e, string f)
	{
		// The form does the thread check and the Invoke; the browser is only touched once the call
		// is on the form's thread.
		if (c.InvokeRequired)
		{
			c.Invoke(new NavigateCallback(Navigate), new object[3] { c, e, f });
		}
		else
		{
			e.Navigate(f);
		}
	}

	private delegate void NavigateCallback(Form frm, WebBrowser ctrl, string link);

	public static void ShowToolTip(Form c, ValdaLor.Controls.EasyToolTip e, string f, Control g)
	{
		if (c.InvokeRequired)
		{
			c.Invoke(new ShowToolTipCallback(ShowToolTip), new object[4] { c, e, f, g });
			return;
		}
		// The tooltip is placed at the centre of g by integer division: a 121 by 30 control gives
		// the point (60, 15), passed with 5000 as the last argument.
		Point position = new Point(g.Width / 2, g.Height / 2);
		e.Show(f, g, position, 5000);
	}

	private delegate void ShowToolTipCallback(Form frm, ValdaLor.Controls.EasyToolTip tool, string text, Control ctrl);

	/// <summary>
	/// Every helper is static, so the parameterless constructor is not needed to use them.
	/// </summary>
	public LockControl()
	{
	}
}
