using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Strings;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Launcher.Tests
{
    /// <summary>
    /// Drives the launcher's windows in the test's own thread, as the program's message loop would.
    /// </summary>
    internal static class Ui
    {
        // Runs the message loop until the condition holds; fails after ten seconds.
        public static void PumpUntil(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Writes a configuration file as the launcher's is made: parts joined and encrypted. The
        // test host's folder is not the launcher's, so the file goes to a temporary one.
        public static void WriteConfig(params string[] parts)
        {
            Config.ConfigFilePath = Path.Combine(Path.GetTempPath(), "Launcher.Tests.cfg");
            File.WriteAllText(Config.ConfigFilePath, StringCipher.Encrypt(string.Join(StringTable.LookupString77(), parts), StringTable.LookupString76()));
        }

        // Answers every message box opened while the action runs, on whichever thread, as a user
        // pressing OK; returns their texts.
        public static List<string> AnswerMessageBoxes(Action action)
        {
            var texts = new List<string>();
            var answered = new HashSet<Form>();
            var textField = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
                .GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            using (new System.Threading.Timer(delegate
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox) && f.IsHandleCreated).ToArray())
                {
                    lock (texts)
                    {
                        if (answered.Add(box))
                        {
                            texts.Add((string)textField.GetValue(box));
                            box.BeginInvoke((Action)box.Close);
                        }
                    }
                }
            }, null, 100, 100))
            {
                action();
            }
            lock (texts)
            {
                return texts;
            }
        }

        // Opens the main window as Program does; its Load starts loading the configuration.
        public static GForm OpenMainWindow()
        {
            Config.Lang = 0;
            Config.MainForm = new GForm();
            Config.MainForm.Show();
            return Config.MainForm;
        }
    }
}
