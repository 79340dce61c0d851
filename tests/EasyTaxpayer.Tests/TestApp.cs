using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EasyTaxpayer.Tests;

/// <summary>
/// Runs the program for the tests: one UI thread with its message loop, the part of the start that
/// stands behind the licence check on a fresh data file, and the message boxes the program shows
/// answered as they open, their text kept.
/// </summary>
internal static class TestApp
{
    private static Form host;
    private static MainForm main;
    private static SynchronizationContext uiContext;

    /// <summary>The text of every message box shown so far.</summary>
    public static readonly List<string> Messages = new();

    /// <summary>What a message box is answered with.</summary>
    public static DialogResult Answer = DialogResult.Yes;

    /// <summary>Runs on the UI thread and gives back the result.</summary>
    public static T Ui<T>(Func<T> action)
    {
        if (host == null)
        {
            using ManualResetEvent ready = new(false);
            Thread thread = new(() =>
            {
                host = new Form();
                _ = host.Handle;
                uiContext = SynchronizationContext.Current;
                System.Windows.Forms.Timer closer = new() { Interval = 50 };
                closer.Tick += (s, e) => CloseMessageBoxes();
                closer.Start();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
        }
        // A failure on the UI thread comes back to the test; a UI thread that stops answering
        // (the program ended its message loop) fails the test instead of hanging the run.
        Exception error = null;
        IAsyncResult call = host.BeginInvoke(new Func<T>(() =>
        {
            // Mono runs the call in the test thread's context, which has no synchronization context:
            // the UI thread's own is set, so an await in the program comes back to the UI thread as in a click.
            SynchronizationContext.SetSynchronizationContext(uiContext);
            try
            {
                return action();
            }
            catch (Exception e)
            {
                error = e;
                return default;
            }
        }));
        if (!call.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(2)))
            throw new TimeoutException("The UI thread did not answer; open: " + string.Join(", ",
                Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "" : "(hidden)"))));
        T result = (T)host.EndInvoke(call);
        if (error != null)
            throw new TargetInvocationException(error);
        return result;
    }

    public static void Ui(Action action) => Ui(() => { action(); return 0; });

    /// <summary>The main window, opened once a run behind the licence check on a fresh data file.</summary>
    public static MainForm Main => Ui(() =>
    {
        if (main == null)
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Config.DataFileName + ".mdb"));
            main = Program.OpenMainWindow(new Licensing.LicenseManager(""));
            main.Show();
            Application.DoEvents();
        }
        return main;
    });

    /// <summary>Closes the windows open in the main window, so the next test does not meet them.</summary>
    public static void CloseChildren() => Ui(() => { foreach (Form f in main.MdiChildren) f.Close(); });

    /// <summary>The start's backup state, read as the start reads it, the connection closed again.</summary>
    public static int BackupState()
    {
        bool opened = DataAccess.selfConnOpen();
        int state = Common.BackupState();
        DataAccess.checkClose(opened);
        return state;
    }

    /// <summary>Invokes a form's private handler (a button's Click, a menu item's handler) as a click does.</summary>
    public static void Click(object form, string handler) => Ui(() =>
        form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .Invoke(form, new object[] { form, EventArgs.Empty }));

    /// <summary>A form's field by name (its controls are private).</summary>
    public static T Field<T>(object form, string name) =>
        (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

    /// <summary>The open form of this type, the last one opened.</summary>
    public static T Open<T>() where T : Form => Ui(() => Application.OpenForms.OfType<T>().LastOrDefault());

    private static void CloseMessageBoxes()
    {
        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
        {
            Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
            box.DialogResult = Answer;
        }
    }
}
