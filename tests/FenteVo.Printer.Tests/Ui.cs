using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.Printer.Controls;
using FenteVo.Printer.Controls.NewDesign;
using Xunit;

namespace FenteVo.Printer.Tests
{
    /// <summary>
    /// Drives the program's windows from a test: its controls by name, its private fields, and
    /// the modal windows it opens.
    /// </summary>
    internal static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static string TempFile(string extension)
        {
            return System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Makes the workers started from here report back on this thread, as they do under
        /// Application.Run; the test runner's own context would send them to pool threads.
        /// </summary>
        public static void ReportOnThisThread()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        /// <summary>
        /// Pumps the window messages until done holds, for at most the given seconds.
        /// </summary>
        public static void WaitUntil(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done());
        }

        public static List<string> Answering(Action body, params string[] answers)
        {
            return Answering(messages => body(), answers);
        }

        /// <summary>
        /// Runs body while modal windows are answered: a message box is closed (its text kept), a
        /// name input or a file dialog gets the next of answers and is confirmed. Body is handed
        /// the texts kept so far.
        /// </summary>
        public static List<string> Answering(Action<List<string>> body, params string[] answers)
        {
            List<string> messages = new List<string>();
            Queue<string> pending = new Queue<string>(answers);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // One answer per tick, message boxes first, so each runs in its own turn.
                List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Tag == null).ToList();
                Form box = open.FirstOrDefault(f => f is MessageBoxEx);
                Form input = open.FirstOrDefault(f => f is NameInput);
                Form files = open.FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (box != null)
                {
                    box.Tag = "answered";
                    messages.Add(Find<Label>(box, "messageLabel").Text);
                    box.BeginInvoke((Action)box.Close);
                }
                else if (input != null && pending.Count > 0)
                {
                    // Busy until its confirm click (and any message it raises) is over.
                    input.Tag = "busy";
                    Find<TextBoxControl>(input, "newName").Text = pending.Dequeue();
                    input.BeginInvoke((Action)(() =>
                    {
                        Find<Button>(input, "confirm_button").PerformClick();
                        input.Tag = null;
                    }));
                }
                else if (files != null && pending.Count > 0)
                {
                    // Mono's file dialog: the file name box is the upper plain combo box.
                    files.Tag = "answered";
                    files.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = pending.Dequeue();
                    files.BeginInvoke((Action)files.AcceptButton.PerformClick);
                }
            };
            timer.Start();
            try
            {
                body(messages);
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }
    }
}
