/*
 * Hosts a MainWindow in the test process and reaches its private fields and methods by reflection.
 * A WinForms timer, started before the form is shown, scans for modal forms and answers them.
 * Message boxes get Answer and have their text logged in Dialogs, save and open dialogs get their
 * accept button clicked, and any other modal form is closed with OK. Modal dialogs run their own
 * message loop, and the timer keeps firing inside it, so Click returns even after a button opens a
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZimbraConverterWizard;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZimbraConverterWizard.Tests
{
    /// <summary>
    /// Drives a real MainWindow on the test thread: shows it (running its Load), pumps its
    /// messages, presses its controls, and answers the modal boxes it opens.
    /// </summary>
    internal sealed class Window : IDisposable
    {
        public readonly MainWindow Form = new MainWindow();
        /// <summary>The texts of the message boxes answered.</summary>
        public readonly List<string> Dialogs = new List<string>();
        /// <summary>The answer to message boxes; file dialogs are accepted, others answered OK.</summary>
        public DialogResult Answer = DialogResult.OK;
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };

        public Window()
        {
            closer.Tick += (sender, e) =>
            {
                // ToArray takes a snapshot first, since closing a dialog changes
                // Application.OpenForms while the loop runs.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f != Form).ToArray())
                {
                    // A form whose type has a private msgbox_text field is treated as a message
                    // box. Setting DialogResult on a modal form closes it.
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Button accept = Buttons(dialog).FirstOrDefault(b => b.Text == "Save" || b.Text == "Open");
                    if (text != null)
                    {
                        Dialogs.Add((string)text.GetValue(dialog));
                        dialog.DialogResult = Answer;
                    }
                    else if (accept != null)
                    {
                        // The click is posted so it runs later in the dialog's own loop. The timer
                        // stays stopped until the click has run, so later ticks don't queue more
                        // clicks on the same dialog.
                        closer.Stop();
                        dialog.BeginInvoke(new Action(() =>
                        {
                            accept.PerformClick();
                            closer.Start();
                        }));
                    }
                    else
                    {
                        dialog.DialogResult = DialogResult.OK;
                    }
                }
            };
            closer.Start();
            Form.Show();
            Pump();
        }

        /// <summary>
        /// Searches depth-first, yielding a button before any buttons nested inside it, so buttons
        /// inside panels are found too.
        /// </summary>
        private static IEnumerable<Button> Buttons(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is Button)
                    yield return (Button)child;
                foreach (Button button in Buttons(child))
                    yield return button;
            }
        }

        public T Get<T>(string name)
        {
            // Finds only non-public instance fields of MainWindow; an unknown name gives a null
            // FieldInfo and a NullReferenceException. Value types are unboxed, as in
            // Get<int>("processedCount").
            return (T)typeof(MainWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(MainWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, value);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(MainWindow).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
        }

        public void Click(string control)
        {
            Get<Button>(control).PerformClick();
            Pump();
        }

        public void Pump()
        {
            // Gives about 50 ms of message processing. With the closer's 100 ms interval, a dialog
            // opened here may only be answered during a later pump or wait.
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void WaitUntil(Func<bool> done, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                // Fails the test with "timed out" once the deadline passes; by default the wait
                // allows 60 seconds.
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // The timer is disposed first so that no tick runs against a disposed form.
            closer.Dispose();
            Form.Dispose();
        }
    }
}
