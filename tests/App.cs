using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Avatar;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the program as a user would: a fresh start in an empty folder, the main window shown, each
/// modal dialog answered in turn by the test.
/// </summary>
public abstract class App : IDisposable
{
    readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
    readonly HashSet<Form> seen = new HashSet<Form>();
    readonly List<string> unexpected = new List<string>();
    System.Windows.Forms.Timer timer;
    protected FrmMain main;

    protected App()
    {
        foreach (string file in new[] { IniHelper.FilePath, DBHelper.DbPath, Path.Combine(Application.StartupPath, "Error.log") })
            File.Delete(file);
        if (Directory.Exists(Path.Combine(Application.StartupPath, AHelper.PATH_BACKGROUND)))
            Directory.Delete(Path.Combine(Application.StartupPath, AHelper.PATH_BACKGROUND), true);
    }

    /// <summary>
    /// Starts the program; unregistered, it opens the registration dialog, which is closed.
    /// </summary>
    protected FrmMain Start()
    {
        Close();
        AHelper.CurGameStatus = GameStatus.GamePause;
        Expect(f => Assert.IsType<FrmRegMachine>(f).Close());
        main = new FrmMain();
        main.Show();
        Pump(() => answers.Count == 0);
        return main;
    }

    /// <summary>
    /// The next modal dialogs get these answers, in order.
    /// </summary>
    protected void Expect(params Action<Form>[] actions)
    {
        foreach (Action<Form> action in actions) answers.Enqueue(action);
        if (timer != null) return;
        // Created on the thread that runs the program, whose message loop fires it.
        timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += delegate { Answer(); };
        timer.Start();
    }

    protected static Action<Form> Reply(DialogResult result)
    {
        return f => f.DialogResult = result;
    }

    void Answer()
    {
        Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
        if (modal == null || !seen.Add(modal)) return;
        if (answers.Count == 0)
        {
            unexpected.Add(modal.Text);
            modal.BeginInvoke((Action)modal.Close);
            return;
        }
        Action<Form> action = answers.Dequeue();
        modal.BeginInvoke((Action)(() => action(modal)));
    }

    /// <summary>
    /// Runs the message loop until the condition holds.
    /// </summary>
    protected static void Pump(Func<bool> until, int seconds = 20)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!until())
        {
            Assert.True(DateTime.Now < end, "timed out");
            Application.DoEvents();
            Thread.Sleep(5);
        }
    }

    /// <summary>
    /// Calls a handler of the program's own, as the event that it is wired to does.
    /// </summary>
    protected static void Raise(object target, string handler, EventArgs e)
    {
        Call(target, handler, target, e);
    }

    protected static void Call(object target, string method, params object[] args)
    {
        target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
    }

    protected static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    /// <summary>
    /// Raises a control's own event, as a click or a move of the mouse does.
    /// </summary>
    protected static void Fire(Control control, string on, EventArgs e)
    {
        typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
    }

    protected void Key(Keys key)
    {
        Raise(main, "FrmMain_KeyDown", new KeyEventArgs(key));
    }

    /// <summary>
    /// Closes the program; its timers, which a real exit ends, are stopped.
    /// </summary>
    void Close()
    {
        if (main == null) return;
        foreach (string name in new[] { "tmrFlash", "tmrStop", "tmrScrollLucky" }) Field<System.Windows.Forms.Timer>(main, name).Enabled = false;
        main.Close();
        main.Dispose();
    }

    public void Dispose()
    {
        Pump(() => answers.Count == 0);
        timer.Dispose();
        Close();
        Assert.Empty(unexpected);
    }
}
