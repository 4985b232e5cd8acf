using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace PocketAllegro.Tests
{
    /// <summary>
    /// Runs test code on one UI thread (Mono's WinForms wants a single thread) and answers the
    /// modal dialogs the program opens: message boxes are answered with the given button texts
    /// and their texts recorded; other modal forms go to a handler that inspects and closes them.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                // Mono's WebBrowser resets a shared flag when an old form's browser is finalized:
                // let earlier tests' forms be finalized before this one creates any.
                queue.Add(() => { try { GC.Collect(); GC.WaitForPendingFinalizers(); action(); } catch (Exception ex) { error = ex; } finally { done.Set(); } });
                if (!done.WaitOne(TimeSpan.FromSeconds(120))) throw new TimeoutException("UI action did not finish");
            }
            if (error != null) throw new Exception("UI action failed", error);
        }

        public static object Get(object target, string name)
        {
            return Field(target.GetType(), name).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            Field(target.GetType(), name).SetValue(target, value);
        }

        public static T Control<T>(object form, string name) { return (T)Get(form, name); }

        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        private static FieldInfo Field(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                FieldInfo f = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f;
            }
            throw new MissingFieldException(name);
        }
    }

    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<Form> Forms = new List<Form>();
        private readonly Queue<string> answers;
        private readonly Action<Form> onForm;
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        /// <param name="onForm">Called once for each other modal form; it must close the form.</param>
        /// <param name="answers">Button texts ("Yes", "No", "OK") for the message boxes in turn; OK or Yes when none is left.</param>
        public Dialogs(Action<Form> onForm = null, params string[] answers)
        {
            this.onForm = onForm;
            this.answers = new Queue<string>(answers);
            timer.Interval = 50;
            timer.Tick += Poll;
            timer.Start();
        }

        public string Last { get { return Messages.Count == 0 ? null : Messages[Messages.Count - 1]; } }

        private void Poll(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || !f.Modal || seen.Contains(f)) continue;
                seen.Add(f);
                if (f.GetType().FullName.Contains("MessageBoxForm"))
                {
                    Messages.Add((string)Ui.Get(f, "msgbox_text"));
                    string want = answers.Count > 0 ? answers.Dequeue() : null;
                    List<Button> buttons = f.Controls.OfType<Button>().ToList();
                    Button b = buttons.FirstOrDefault(x => x.Text == want)
                        ?? buttons.FirstOrDefault(x => x.Text == "OK" || x.Text == "Yes") ?? buttons[0];
                    b.PerformClick();
                }
                else
                {
                    Forms.Add(f);
                    // Run outside this tick, so that dialogs the handler opens are answered too.
                    Form form = f;
                    form.BeginInvoke((MethodInvoker)(() => { if (onForm != null) onForm(form); else form.Close(); }));
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
