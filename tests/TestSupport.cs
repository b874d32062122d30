/*
 * Shared machinery for the tests. Ui keeps one background STA thread running a message loop and
 * marshals test code onto it through a hidden control. Dialogs polls Application.OpenForms from
 * its own thread and answers each modal dialog by clicking a button the test chooses. A test wraps
 * a Ui.Run call in a Dialogs using block, so that modal dialogs opened during the call get
 * answered and Ui.Run can return. Private reaches fields and methods by reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Galmevo.ShotPlusT.Tests
{
    /// <summary>One UI thread with its own message loop for every test, as a desktop session has.</summary>
    static class Ui
    {
        /// <summary>
        /// The hidden control whose handle belongs to the UI thread. Every BeginInvoke through it
        /// runs on that thread.
        /// </summary>
        static readonly Control Invoker;

        static Ui()
        {
            // Settings and folders of the tests live in a folder of their own.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "spt-tests-" + Environment.UserName));
            // Signalled once the control exists, so the static constructor cannot hand out a null
            // Invoker.
            var ready = new ManualResetEvent(false);
            Control invoker = null;
            var thread = new Thread(() =>
            {
                invoker = new Control();
                // CreateControl makes the window handle on this thread, which is what binds later
                // BeginInvoke calls to it.
                invoker.CreateControl();
                ready.Set();
                // Application.Run without a form loops until the process ends. IsBackground lets
                // the test host exit while it still runs.
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            Invoker = invoker;
        }

        public static void Run(Action action) { Run<object>(() => { action(); return null; }); }

        public static T Run<T>(Func<T> func)
        {
            Exception error = null;
            T result = default(T);
            var done = Invoker.BeginInvoke(new Action(() =>
            {
                // The exception is caught on the UI thread so the message loop keeps running, and
                // it is raised again on the test thread below.
                try { result = func(); }
                catch (Exception ex) { error = ex; }
            }));
            // If func opens a modal dialog, it returns only after something closes that dialog. An
            // unanswered one therefore ends in this timeout while the UI thread stays blocked.
            if (!done.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("The UI thread did not answer within a minute");
            if (error != null)
                throw new Exception(error.Message, error);
            return result;
        }

        /// <summary>Lets the UI thread handle what is queued (BeginInvoke, timers).</summary>
        public static void Settle(int ms = 300)
        {
            // The sleep lets timers fire and posted calls queue up, and DoEvents on the UI thread
            // then processes them.
            Thread.Sleep(ms);
            Run(Application.DoEvents);
        }
    }

    /// <summary>
    /// Answers the modal dialogs that open while it lives, as a person would: it reads each dialog and clicks the
    /// button whose text the test chooses ("file:PATH" types PATH into a file dialog and accepts it).
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly Func<Form, string> _choose;
        readonly Thread _thread;
        /// <summary>
        /// Forms already given an answer, so that each dialog is clicked at most once. This set is
        /// used only by the polling thread.
        /// </summary>
        readonly HashSet<Form> _answered = new HashSet<Form>();
        /// <summary>
        /// When each modal dialog was first seen ready. Entries are never removed.
        /// </summary>
        readonly Dictionary<Form, DateTime> _firstSeen = new Dictionary<Form, DateTime>();
        volatile bool _stop;
        /// <summary>
        /// Text of each answered dialog in answer order. It is filled on UI threads and read by
        /// tests, so it and FormTypes are guarded by lock(Seen).
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        public readonly List<string> FormTypes = new List<string>();

        public Dialogs(Func<Form, string> choose)
        {
            _choose = choose;
            _thread = new Thread(Loop) { IsBackground = true };
            _thread.Start();
        }

        public static string TextOf(Form form)
        {
            // Example: a dialog titled Confirm with one label "Delete?" gives "Confirm: Delete?".
            // Labels are joined in depth-first order.
            return form.Text + ": " + string.Join(" ", AllControls(form).OfType<Label>().Select(l => l.Text));
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            // Pre-order, depth-first: each control is yielded before its children.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var d in AllControls(c))
                    yield return d;
            }
        }

        void Loop()
        {
            while (!_stop)
            {
                Thread.Sleep(150);
                Form[] forms;
                // Reading OpenForms from this thread can fail while a form opens or closes. That
                // pass is skipped and retried after the next sleep.
                try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { continue; }
                foreach (var form in forms)
                {
                    // Every open form's type name is recorded once, in order of first sight. This
                    // includes non-modal ones such as the splash form.
                    lock (Seen)
                        if (!FormTypes.Contains(form.GetType().Name))
                            FormTypes.Add(form.GetType().Name);
                    if (!form.Modal || !form.Visible || !form.IsHandleCreated || _answered.Contains(form))
                        continue;
                    // A dialog is read once it has been shown for a moment, as a person would.
                    if (!_firstSeen.ContainsKey(form))
                        _firstSeen[form] = DateTime.Now;
                    // With 150 ms polls, a dialog first seen at time t is skipped at t+150 and
                    // t+300 and answered at about t+450.
                    if (DateTime.Now - _firstSeen[form] < TimeSpan.FromMilliseconds(400))
                        continue;
                    // The form is marked before posting, so the next pass cannot post a second
                    // answer. If BeginInvoke fails because the handle is gone, the mark is removed
                    // and the form is tried again.
                    _answered.Add(form);
                    // Answer runs on the dialog's own thread, where its controls may be read and
                    // clicked. The modal loop of ShowDialog processes the posted call.
                    try { form.BeginInvoke(new Action(() => Answer(form))); }
                    catch (InvalidOperationException) { _answered.Remove(form); }
                }
            }
        }

        void Answer(Form form)
        {
            lock (Seen)
                Seen.Add(TextOf(form));
            string choice = _choose(form);
            // A null choice leaves the dialog open for the test to handle. The form stays in
            // _answered, so it is not read again.
            if (choice == null)
                return;
            var buttons = AllControls(form).OfType<ButtonBase>().ToList();
            if (choice.StartsWith("file:"))
            {
                // For "file:PATH", the text after the five-character prefix goes into the first
                // editable combo box, and the first Open or Save button is clicked.
                var name = AllControls(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = choice.Substring(5);
                buttons.OfType<IButtonControl>().First(b => ((Control)b).Text.Replace("&", "") == "Open" || ((Control)b).Text.Replace("&", "") == "Save").PerformClick();
                return;
            }
            // Button texts are compared with ampersands removed, so a choice of Yes matches a
            // button labelled &Yes.
            var button = buttons.FirstOrDefault(b => b.Text.Replace("&", "") == choice);
            if (button == null)
                throw new InvalidOperationException("No button '" + choice + "' in " + TextOf(form));
            ((IButtonControl)button).PerformClick();
        }

        public bool SawText(string text)
        {
            lock (Seen)
                return Seen.Any(s => s.Contains(text));
        }

        public void Dispose()
        {
            _stop = true;
            // Posting happens only on the polling thread, so once Join returns no further dialog
            // is given an answer.
            _thread.Join();
        }
    }

    static class Private
    {
        public static T Get<T>(object target, string name)
        {
            // Only fields visible on the target's runtime type are found. A private field declared
            // on a base class is not, and GetValue then fails on the null field.
            var field = target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)field.GetValue(target);
        }

        public static void Call(object target, string name, params object[] args)
        {
            // Only non-public instance methods are searched. GetMethod by name throws when several
            // overloads share the name.
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }
    }
}
