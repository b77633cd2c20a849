using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.TransactionsController
{
    // Stands in the way of Application.Exit (which, under Mono, would leave every later dialog of
    // the test process unable to run) and counts the program's calls to it.
    sealed class ExitGuard : IDisposable
    {
        readonly Form form = new Form { ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(-2000, -2000) };
        public int Exits;
        bool done;

        public ExitGuard()
        {
            form.FormClosing += Closing;
            form.Show();
        }

        void Closing(object s, FormClosingEventArgs e)
        {
            if (done) return;
            Exits++;
            e.Cancel = true;
        }

        public void Dispose()
        {
            done = true;
            form.Close();
        }
    }

    // Drives the program's dialogs from a timer while the code under test waits in them: each step
    // acts on the next form of its type that shows up; message boxes are answered (Yes) and kept.
    sealed class Ui : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 40 };
        readonly List<KeyValuePair<Type, Action<Form>>> steps = new List<KeyValuePair<Type, Action<Form>>>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();
        Exception failure;
        int pending;

        public Ui()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        public Ui When<T>(Action<T> act) where T : Form
        {
            steps.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f)));
            return this;
        }

        void Tick(object s, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || f.IsDisposed || seen.Contains(f)) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    seen.Add(f);
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.DialogResult = DialogResult.Yes;
                }
                else if (steps.Count > 0 && steps[0].Key.IsInstanceOfType(f))
                {
                    seen.Add(f);
                    Action<Form> act = steps[0].Value;
                    steps.RemoveAt(0);
                    pending++;
                    // Posted, so a dialog the step opens runs its own loop outside this tick.
                    f.BeginInvoke(new Action(() =>
                    {
                        try { act(f); }
                        catch (Exception ex) { failure = failure ?? ex; f.Close(); }
                        pending--;
                    }));
                }
            }
        }

        /// <summary>Lets the message loop run until the condition holds (or fails after a while).</summary>
        public static void WaitFor(Func<bool> done, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException("the window did not get there");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Waits for the steps left (of windows shown without waiting for them), then stops.</summary>
        public void Dispose()
        {
            try { WaitFor(() => steps.Count == 0 && pending == 0); }
            catch (TimeoutException) { }
            timer.Dispose();
            if (failure != null) throw new InvalidOperationException("a dialog step failed", failure);
            if (steps.Count > 0) throw new InvalidOperationException("no " + steps[0].Key.Name + " was shown");
        }

        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void Click(object form, string item)
        {
            object c = Field<object>(form, item);
            if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
            else ((Button)c).PerformClick();
        }

        /// <summary>Calls a method of the object (or a static one of a type) by name and argument count.</summary>
        public static object Call(object o, string method, params object[] args)
        {
            for (Type t = o as Type ?? o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
                if (m != null)
                {
                    try { return m.Invoke(o is Type ? null : o, args); }
                    catch (TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
                }
            }
            throw new MissingMethodException(o.GetType().Name, method);
        }
    }
}
