using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RALVINEX.Tests
{
    /// <summary>
    /// Runs the program from the test's output folder (Picture/ and Language/ beside it) with the
    /// built-in English strings, and answers the modal windows that the code under test opens.
    /// </summary>
    public static class Ui
    {
        static Ui()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory("Language");
            Properties.Settings.Default.Language = 0;
            if (!MyParameter.LoadLanguage())
            {
                MyParameter.LoadEnglish();
            }
        }

        public static void Init()
        {
        }

        /// <summary>
        /// Runs act while a timer answers each modal window it opens with the next step, in order;
        /// a step returns false for a window it does not expect. All steps must be used. Each
        /// window is answered once: a step that needs more of it does so after its own click.
        /// </summary>
        public static void Run(Action act, params Func<Form, bool>[] steps)
        {
            Queue<Func<Form, bool>> queue = new Queue<Func<Form, bool>>(steps);
            HashSet<Form> answered = new HashSet<Form>();
            int idle = 0;
            Exception failed = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // A window answered is left to close, however long that takes.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (top == null || answered.Contains(top)) return;
                // A failing step, or a window left unanswered for 30 s, closes the window so that
                // the code under test goes on; the failure is raised when act returns.
                try
                {
                    if (queue.Count > 0 && queue.Peek()(top))
                    {
                        answered.Add(top);
                        idle = 0;
                        queue.Dequeue();
                    }
                    else if (++idle > 300)
                    {
                        throw new TimeoutException("No answer for the window " + top.GetType().Name);
                    }
                }
                catch (Exception ex)
                {
                    failed = failed ?? ex;
                    queue.Clear();
                    idle = 0;
                    answered.Add(top);
                    top.Close();
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failed != null) throw failed;
            Assert.Empty(queue);
        }

        /// <summary>Checks the named radio buttons of a T, then clicks its named button.</summary>
        public static Func<Form, bool> Click<T>(string button, params string[] check) where T : Form
        {
            return f =>
            {
                if (!(f is T)) return false;
                foreach (string c in check) Get<RadioButton>(f, c).Checked = true;
                // Clicked after this tick, so that a window the click opens is answered too.
                f.BeginInvoke(new MethodInvoker(Get<Button>(f, button).PerformClick));
                return true;
            };
        }

        /// <summary>Edits a T with act, then clicks its named button.</summary>
        public static Func<Form, bool> Edit<T>(Action<T> act, string button) where T : Form
        {
            return f =>
            {
                if (!(f is T)) return false;
                act((T)f);
                // Clicked after this tick, so that a window the click opens is answered too.
                f.BeginInvoke(new MethodInvoker(Get<Button>(f, button).PerformClick));
                return true;
            };
        }

        /// <summary>Answers a message box, optionally checking its text.</summary>
        public static Func<Form, bool> Message(DialogResult result, string text = null)
        {
            return f =>
            {
                if (f.GetType().Name != "MessageBoxForm") return false;
                if (text != null) Assert.Contains(text, Texts(f));
                f.DialogResult = result;
                return true;
            };
        }

        private static string Texts(Control c)
        {
            string s = c.Text;
            FieldInfo msg = c.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (msg != null) s += msg.GetValue(c);
            foreach (Control child in c.Controls) s += Texts(child);
            return s;
        }

        public static T Get<T>(Control owner, string name) where T : class
        {
            FieldInfo field = owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return (T)field.GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(owner, args);
        }

        private static Main_RALVINEX Main;

        /// <summary>
        /// The main window as the program starts it with no file: shown, the Communication dialog
        /// cancelled and the Retrieve prompt answered No. Replaces the one before.
        /// </summary>
        public static Main_RALVINEX MainWindow()
        {
            if (Main != null) Main.Dispose();
            Properties.Settings.Default.LastRunFileRALVINEX = "New";
            Properties.Settings.Default.Sys_rInterface = 0;
            Main = new Main_RALVINEX();
            Run(() => Show(Main), Click<Communication>("btn_Cancel"), Message(DialogResult.No, MyParameter.LanguageCollectStr[49]));
            return Main;
        }

        /// <summary>Shows the main window and returns once its Shown handler has run.</summary>
        public static void Show(Main_RALVINEX main)
        {
            bool shown = false;
            main.Shown += (s, e) => shown = true;
            main.Show();
            while (!shown) Pump(1);
        }

        public static void Pump(int times)
        {
            for (int i = 0; i < times; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
