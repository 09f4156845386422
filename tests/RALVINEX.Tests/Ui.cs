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
        /// a step returns false for a window it does not expect. All steps must be used.
        /// </summary>
        public static void Run(Action act, params Func<Form, bool>[] steps)
        {
            Queue<Func<Form, bool>> queue = new Queue<Func<Form, bool>>(steps);
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !seen.Contains(f));
                if (top != null && queue.Count > 0 && queue.Peek()(top))
                {
                    seen.Add(top);
                    queue.Dequeue();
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
            Assert.Empty(queue);
        }

        /// <summary>Checks the named radio buttons of a T, then clicks its named button.</summary>
        public static Func<Form, bool> Click<T>(string button, params string[] check) where T : Form
        {
            return f =>
            {
                if (!(f is T)) return false;
                foreach (string c in check) Get<RadioButton>(f, c).Checked = true;
                Get<Button>(f, button).PerformClick();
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
                Get<Button>(f, button).PerformClick();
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

        /// <summary>The main window after its Load, as the program starts it, without Shown's dialogs.</summary>
        public static Main_RALVINEX MainWindow()
        {
            Properties.Settings.Default.LastRunFileRALVINEX = "New";
            Main_RALVINEX main = new Main_RALVINEX();
            Call(main, "Main_RALVINEX_Load", main, EventArgs.Empty);
            return main;
        }
    }
}
