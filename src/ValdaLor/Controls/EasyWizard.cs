using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Controls;

/// <summary>
/// Wizard: shows one of its Pages at a time above a row of Back, Next and Cancel buttons. Next
/// moves one page on and Back one page back (or raises BackClick when handled); each move raises
/// BeforeSwitchPages, which may cancel it, and AfterSwitchPages. Cancel closes the form.
/// </summary>
public class EasyWizard : UserControl
{
    private readonly Button back = new Button { Text = "< قبلی", Width = 90 };
    private readonly Button next = new Button { Text = "بعدی >", Width = 90 };
    private readonly Button cancel = new Button { Text = "انصراف", Width = 90 };
    private int index = -1;

    public delegate void BeforeSwitchPagesEventHandler(object sender, BeforeSwitchPagesEventArgs e);
    public delegate void AfterSwitchPagesEventHandler(object sender, AfterSwitchPagesEventArgs e);
    public event BeforeSwitchPagesEventHandler BeforeSwitchPages;
    public event AfterSwitchPagesEventHandler AfterSwitchPages;
    public event EventHandler BackClick;

    public EasyWizard()
    {
        FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 48, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8, 12, 8, 0) };
        bar.Controls.AddRange(new Control[] { cancel, next, back });
        Controls.Add(bar);
        next.Click += (s, e) => SwitchPage(index + 1, true);
        back.Click += (s, e) =>
        {
            if (BackClick != null)
            {
                BackClick(this, e);
            }
            else
            {
                SwitchPage(index - 1, true);
            }
        };
        cancel.Click += (s, e) => FindForm()?.Close();
    }

    public List<EasyWizardPage> Pages { get; } = new List<EasyWizardPage>();
    public Image HeaderImage { get; set; }
    public Font HeaderFont { get; set; }
    public Font HeaderTitleFont { get; set; }
    public Font WelcomeTitleFont { get; set; }
    public bool NextEnabled { get => next.Enabled; set => next.Enabled = value; }
    public bool NextVisible { get => next.Visible; set => next.Visible = value; }
    public string NextText { get => next.Text; set => next.Text = value; }
    public bool BackEnabled { get => back.Enabled; set => back.Enabled = value; }
    public bool BackVisible { get => back.Visible; set => back.Visible = value; }
    public bool CancelVisible { get => cancel.Visible; set => cancel.Visible = value; }
    public string CancelText { get => cancel.Text; set => cancel.Text = value; }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        if (index < 0)
        {
            SwitchPage(0, false);
        }
    }

    /// <summary>
    /// Shows page newIndex; Back is enabled past the first page and Next before the last one,
    /// then the AfterSwitchPages handlers may change that. Without raiseEvents no event is raised.
    /// </summary>
    public void SwitchPage(int newIndex, bool raiseEvents)
    {
        if (newIndex < 0 || newIndex >= Pages.Count)
        {
            return;
        }
        int oldIndex = index;
        if (raiseEvents)
        {
            BeforeSwitchPagesEventArgs before = new BeforeSwitchPagesEventArgs(oldIndex, newIndex);
            BeforeSwitchPages?.Invoke(this, before);
            if (before.Cancel)
            {
                return;
            }
        }
        index = newIndex;
        foreach (EasyWizardPage page in Pages)
        {
            page.Visible = page == Pages[index];
        }
        Pages[index].Invalidate();
        back.Enabled = index > 0;
        next.Enabled = index < Pages.Count - 1;
        if (raiseEvents)
        {
            AfterSwitchPages?.Invoke(this, new AfterSwitchPagesEventArgs(oldIndex, newIndex));
        }
    }

    public class BeforeSwitchPagesEventArgs : EventArgs
    {
        public BeforeSwitchPagesEventArgs(int oldIndex, int newIndex)
        {
            OldIndex = oldIndex;
            NewIndex = newIndex;
        }

        public int OldIndex { get; }
        public int NewIndex { get; }
        public bool Cancel { get; set; }
    }

    public class AfterSwitchPagesEventArgs : EventArgs
    {
        public AfterSwitchPagesEventArgs(int oldIndex, int newIndex)
        {
            OldIndex = oldIndex;
            NewIndex = newIndex;
        }

        public int OldIndex { get; }
        public int NewIndex { get; }
    }
}

/// <summary>
/// A wizard page: a panel whose top 64 pixels show the wizard's header image, the page Title
/// (in the wizard's WelcomeTitleFont on the first page, HeaderTitleFont on the others) and the
/// Description (HeaderFont).
/// </summary>
public class EasyWizardPage : Panel
{
    public string Title { get; set; } = "";
    public string Description { get; set; } = "";
    public Color TitleForeColor { get; set; } = Color.Black;
    public Color DescriptionForeColor { get; set; } = Color.Black;

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (!(Parent is EasyWizard wizard))
        {
            return;
        }
        Graphics g = e.Graphics;
        g.FillRectangle(Brushes.White, 0, 0, Width, 63);
        g.DrawLine(SystemPens.ControlDark, 0, 63, Width, 63);
        int left = 8;
        if (wizard.HeaderImage != null)
        {
            g.DrawImage(wizard.HeaderImage, 8, (63 - wizard.HeaderImage.Height) / 2);
            left += wizard.HeaderImage.Width + 8;
        }
        TextFormatFlags flags = TextFormatFlags.EndEllipsis | (RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);
        Font titleFont = (wizard.Pages.IndexOf(this) == 0 ? wizard.WelcomeTitleFont : wizard.HeaderTitleFont) ?? Font;
        TextRenderer.DrawText(g, Title, titleFont, new Rectangle(left, 4, Width - left - 8, 34), TitleForeColor, flags | TextFormatFlags.VerticalCenter);
        TextRenderer.DrawText(g, Description, wizard.HeaderFont ?? Font, new Rectangle(left, 38, Width - left - 8, 24), DescriptionForeColor, flags);
    }
}
