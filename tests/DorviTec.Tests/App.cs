using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorviTec.Tests
{
    /// <summary>
    /// The program's main window, started once for the whole test run by Program.Main on its own
    /// UI thread. Tests run their steps on that thread through Run, and reach the private controls
    /// and handlers of the panels by name.
    /// </summary>
    public static class App
    {
        static readonly object gate = new object();
        static Form1 main;

        public static Form1 Main
        {
            get
            {
                lock (gate)
                {
                    if (main == null)
                    {
                        MethodInfo entry = typeof(Form1).Assembly.GetType("DorviTec.Program")
                            .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                        Thread ui = new Thread(() => entry.Invoke(null, null));
                        ui.SetApartmentState(ApartmentState.STA);
                        ui.IsBackground = true;
                        ui.Start();
                        DateTime end = DateTime.Now.AddSeconds(60);
                        while (main == null)
                        {
                            if (DateTime.Now > end) throw new TimeoutException("The main window did not start.");
                            Thread.Sleep(50);
                            Form1 f = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                            if (f != null && f.IsHandleCreated && Get<object>(f, "Proj_Panel") != null && Get<object>(f, "display_Panel") != null)
                                main = f;
                        }
                        Run(() => { });
                    }
                    return main;
                }
            }
        }

        /// <summary>Runs a step on the UI thread and returns its result; fails after 60 s.</summary>
        public static T Run<T>(Func<T> step)
        {
            Form1 form = Main;
            IAsyncResult done = form.BeginInvoke(step);
            if (!done.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("The UI thread did not finish the step.");
            return (T)form.EndInvoke(done);
        }

        public static void Run(Action step)
        {
            Run<object>(() => { step(); return null; });
        }

        /// <summary>
        /// Runs a step that opens modal dialogs (message boxes, the pass-code box) and answers each
        /// one with the given result; returns the dialogs' titles and messages in the order seen.
        /// </summary>
        public static List<string> RunAnswering(Action step, DialogResult answer)
        {
            return RunAnswering(step, f => f.DialogResult = answer);
        }

        /// <summary>
        /// Runs a step that opens modal dialogs and hands each one, once, to answer (on the UI
        /// thread); returns the dialogs' titles and messages in the order seen.
        /// </summary>
        public static List<string> RunAnswering(Action step, Action<Form> answer)
        {
            Form1 form = Main;
            List<string> seen = new List<string>();
            List<Form> answered = new List<Form>();
            bool running = true;
            Thread watcher = new Thread(() =>
            {
                while (running)
                {
                    Thread.Sleep(200);
                    form.BeginInvoke((MethodInvoker)(() =>
                    {
                        if (!running) return;
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (!f.Modal || !f.Visible || f.DialogResult != DialogResult.None || answered.Contains(f)) continue;
                            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            seen.Add(f.Text + ": " + (text == null ? "" : text.GetValue(f)));
                            answered.Add(f);
                            answer(f);
                        }
                    }));
                }
            });
            watcher.IsBackground = true;
            watcher.Start();
            try { Run(step); }
            finally { Run(() => running = false); watcher.Join(); }
            return seen;
        }

        /// <summary>A field of an object by name, public or not, searched up its base classes.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls a method of an object by name, public or not (a click handler, say).</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null) return m.Invoke(owner, args);
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        /// <summary>Polls a condition on the UI thread until it holds or the time is up; tells whether it held.</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (Run(condition)) return true;
                Thread.Sleep(50);
            }
            return Run(condition);
        }

        /// <summary>Lets the UI thread work for a while (the panels' workers post to it).</summary>
        public static void Wait(int ms)
        {
            Thread.Sleep(ms);
            Run(() => { });
        }
    }
}
