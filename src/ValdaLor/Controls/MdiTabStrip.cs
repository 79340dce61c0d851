using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.MdiTabStrip;

public enum MdiChildWindowState
{
    Normal,
    Maximized
}

/// <summary>One tab: a button that brings its MDI child to the front.</summary>
public class MdiTab : ToolStripButton
{
    public MdiTab(Form form) : base(form.Text)
    {
        Form = form;
    }

    public Form Form { get; }
}

public class MdiTabStripTabEventArgs : EventArgs
{
    public MdiTabStripTabEventArgs(MdiTab mdiTab)
    {
        MdiTab = mdiTab;
    }

    public MdiTab MdiTab { get; }
}

/// <summary>
/// Tool strip with one tab per MDI child of the form it is placed on: a child gets its tab when
/// it is first activated (and is maximized when MdiWindowState says so) and loses it when it
/// closes; clicking a tab activates its child. The active tab is checked and drawn in
/// ActiveTabFont, the others in InactiveTabFont, a tab under the mouse in MouseOverTabFont.
/// </summary>
public class MdiTabStrip : ToolStrip, ISupportInitialize
{
    private Form owner;

    public List<MdiTab> Tabs { get; } = new List<MdiTab>();
    public Font ActiveTabFont { get; set; }
    public Font InactiveTabFont { get; set; }
    public Font MouseOverTabFont { get; set; }
    /// <summary>Image of a new-tab button; the strip shows none while it is null.</summary>
    public Image MdiNewTabImage { get; set; }
    public string NewTabToolTipText { get; set; }
    public MdiChildWindowState MdiWindowState { get; set; }

    public event EventHandler<MdiTabStripTabEventArgs> MdiTabAdded;
    public event EventHandler<MdiTabStripTabEventArgs> MdiTabRemoved;

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }

    protected override void OnParentChanged(EventArgs e)
    {
        base.OnParentChanged(e);
        Form form = FindForm();
        if (form != null && form != owner)
        {
            if (owner != null)
            {
                owner.MdiChildActivate -= Owner_MdiChildActivate;
            }
            owner = form;
            owner.MdiChildActivate += Owner_MdiChildActivate;
        }
    }

    private void Owner_MdiChildActivate(object sender, EventArgs e)
    {
        Form child = owner.ActiveMdiChild;
        if (child != null && Tabs.Find(t => t.Form == child) == null)
        {
            MdiTab tab = new MdiTab(child);
            tab.Click += (s, a) => tab.Form.Activate();
            tab.MouseEnter += (s, a) => tab.Font = MouseOverTabFont ?? tab.Font;
            tab.MouseLeave += (s, a) => ShowActive();
            child.TextChanged += (s, a) => tab.Text = child.Text;
            child.FormClosed += (s, a) => RemoveTab(tab);
            if (MdiWindowState == MdiChildWindowState.Maximized)
            {
                child.WindowState = FormWindowState.Maximized;
            }
            Tabs.Add(tab);
            Items.Add(tab);
            MdiTabAdded?.Invoke(this, new MdiTabStripTabEventArgs(tab));
        }
        ShowActive();
    }

    private void RemoveTab(MdiTab tab)
    {
        Tabs.Remove(tab);
        Items.Remove(tab);
        MdiTabRemoved?.Invoke(this, new MdiTabStripTabEventArgs(tab));
        tab.Dispose();
    }

    private void ShowActive()
    {
        foreach (MdiTab tab in Tabs)
        {
            tab.Checked = tab.Form == owner?.ActiveMdiChild;
            tab.Font = (tab.Checked ? ActiveTabFont : InactiveTabFont) ?? Font;
        }
    }
}
