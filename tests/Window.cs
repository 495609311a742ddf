using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TaldeLix;

namespace Tests
{
    /// <summary>Starts the program's window on a fresh database and reaches its controls.</summary>
    static class Window
    {
        /// <summary>Starts the window with the Access engine's stand-in installed, as after a first start.</summary>
        public static Welcome Start()
        {
            if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(WelcomeTests.Engine) == null)
                Process.Start(new ProcessStartInfo("mono", "accessdatabaseengine.exe") { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false }).WaitForExit();
            Database.Fresh();
            Welcome window = new Welcome();
            window.Show();
            return window;
        }

        public static T Get<T>(this Welcome window, string name)
        {
            return (T)typeof(Welcome).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        /// <summary>Runs the window's messages until done() holds, for at most ten seconds.</summary>
        public static void Until(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }

    /// <summary>
    /// Answers the program's message boxes as a user would: keeps each one's text and presses the
    /// next of the given answers (OK when none is left).
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        readonly Queue<DialogResult> answers;
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public MessageBoxes(params DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm" && form.Visible).ToList())
                {
                    Texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : DialogResult.OK;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
