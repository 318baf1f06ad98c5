/*
 * Runs the program under test on one shared background STA thread and scripts its screens by
 * polling the open forms. Tests queue named steps with On, and Start or Run then hands the program
 * to that thread. There a Windows Forms timer fires Tick every 50 ms while the program runs; Tick
 * records new forms, closes message boxes and dispatches the next step when its screen is on top.
 * The caller blocks until the program returns, then requires every step to have been used.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Marine_Script_Proj;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the program through its entry point on a UI thread of its own and answers each screen
/// and message box as it opens: message boxes are noted and closed, screens get the steps given
/// for them, in order. Each run gets a fresh work area file and fresh shared state.
/// </summary>
class Screens
{
    public readonly List<string> Messages = new List<string>();
    public readonly List<string> Opened = new List<string>();
    public readonly string WorkAreaFile = Path.Combine(Path.GetTempPath(), "marine-test-workarea.xml");
    readonly Queue<KeyValuePair<string, Action<Form>>> steps = new Queue<KeyValuePair<string, Action<Form>>>();
    readonly HashSet<Form> seen = new HashSet<Form>();

    public Screens(bool keepWorkArea = false)
    {
        // A test that wants the signed-out state must set it after constructing, because this line
        // clears it.
        Environment.SetEnvironmentVariable("HOSTACCESS_WORKAREA", WorkAreaFile);
        Environment.SetEnvironmentVariable("HOSTACCESS_SIGNED_OUT", null);
        if (!keepWorkArea) File.Delete(WorkAreaFile);
        // Every public static field of Module1 is reset to its default, and then the static
        // initializer runs again so field initializers reapply. This way no test sees state left
        // by another.
        foreach (FieldInfo field in typeof(Module1).GetFields(BindingFlags.Public | BindingFlags.Static))
            field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
        typeof(Module1).TypeInitializer.Invoke(null, null);
    }

    public Screens On(string screen, Action<Form> step)
    {
        steps.Enqueue(new KeyValuePair<string, Action<Form>>(screen, step));
        return this;
    }

    /// <summary>Every run goes through one UI thread, as Mono's Windows Forms keeps per-thread state.</summary>
    static readonly BlockingCollection<Action> runs = new BlockingCollection<Action>();

    static Screens()
    {
        // The loop never ends, so IsBackground is needed to let the test process exit.
        Thread thread = new Thread(() => { foreach (Action run in runs.GetConsumingEnumerable()) run(); });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
    }

    public void Start(params string[] args)
    {
        Run(() => typeof(Module1).Assembly.EntryPoint.Invoke(null, new object[] { args }));
    }

    public void Run(Action program)
    {
        ManualResetEvent ended = new ManualResetEvent(false);
        runs.Add(() =>
        {
            // The timer is created on the UI thread inside the run, so it ticks through whatever
            // message loop the program runs, including modal dialogs.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += Tick;
            timer.Start();
            program();
            timer.Dispose();
            ended.Set();
        });
        // Fails after 60 seconds and lists the screens and messages seen, which points to a screen
        // that no step closed.
        Assert.True(ended.WaitOne(60000), "the program did not end; screens seen: " + string.Join(", ", Opened) + "; messages: " + string.Join(" | ", Messages));
        Assert.True(steps.Count == 0, "steps left for " + string.Join(", ", steps.Select(step => step.Key)));
    }

    void Tick(object sender, EventArgs e)
    {
        Form[] forms = Application.OpenForms.Cast<Form>().Where(form => form.Visible && !form.IsDisposed).ToArray();
        // seen.Add is evaluated lazily, so forms after a message box in the same tick stay
        // unmarked and are recorded on the next tick.
        foreach (Form form in forms.Where(form => seen.Add(form)))
        {
            if (form.GetType().Name == "MessageBoxForm")
            {
                Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                // The close is posted rather than done inside Tick, and the return skips step
                // dispatch while the box is still open.
                form.BeginInvoke((Action)form.Close);
                return;
            }
            Opened.Add(form.Name);
        }
        // Steps run only on the top form, matched by Name or by type name, and only while no
        // message box is open, so a step never acts on a form behind an error box.
        if (forms.Length > 0 && steps.Count > 0 && (forms.Last().Name == steps.Peek().Key || forms.Last().GetType().Name == steps.Peek().Key)
            && Application.OpenForms.Cast<Form>().All(form => form.GetType().Name != "MessageBoxForm"))
        {
            Form form = forms.Last();
            Action<Form> step = steps.Dequeue().Value;
            // Posted, so the step runs after the timer handler returns.
            form.BeginInvoke((Action)(() => step(form)));
        }
    }

    public static T Find<T>(Form form, string name) where T : Control
    {
        // Searches nested controls and takes the first match; a missing name or a wrong control
        // type throws.
        return (T)form.Controls.Find(name, true)[0];
    }

    public static void Type(Form form, string name, string text)
    {
        Find<TextBox>(form, name).Text = text;
    }

    public static void Check(Form form, string name)
    {
        Find<CheckBox>(form, name).Checked = true;
    }

    public static void Click(Form form, string name)
    {
        Find<Button>(form, name).PerformClick();
    }
}
