/*
 * Starts the client executable named in Config.ClientPath and then exits the launcher. If the file
 * is missing, or if any exception occurs while starting it, the user sees a translated message and
 * the application also exits. When configured, a named mutex is created first and kept in
 * Config.Mutex.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.IO;
using App.Strings;

namespace Launcher
{
    internal class ProcessLauncher
    {
        public static void LaunchApplication()
        {
            if (!File.Exists(Config.ClientPath))
            {
                // The missing path is passed as the format argument, so it fills {0} in the
                // translated text.
                MessageBox.Show(Messages.Translate(StringTable.LookupString81(), Config.ClientPath));
                Application.Exit();
                return;
            }
            try
            {
                // The mutex is created only when AppMutex differs from this lookup string. Storing
                // it in Config keeps the reference alive after this method returns.
                if (Config.AppMutex != StringTable.LookupString4())
                {
                    Config.Mutex = new System.Threading.Mutex(false, Config.AppMutex);
                }

                // prepare start
                var client = new Process
                {
                    StartInfo =
                    {
                        FileName = Config.ClientPath,
                        UseShellExecute = true,
                    }
                };
                
                // execute exe
                client.Start();
                // This waits at most 2000 ms (two seconds) for the client, then exits the launcher
                // whether or not the client is still running.
                client.WaitForExit(2000);

                // Close Form
                Application.Exit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Messages.Translate(StringTable.LookupString46(), ex.Message));
                Application.Exit();
            }
        }
    }
}
