/*
 * Loads the launcher's configuration on a BackgroundWorker. The config file is decrypted with
 * StringCipher, split into seven fields, and stored in Config. The start button is hidden while
 * this runs and shown again with a new status when the worker completes. A missing file or any
 * failure in decrypting or parsing shows the exception message and exits.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Security.Cryptography;
using App.Strings;

namespace Launcher
{
    internal class Startup
    {
        public static void StartWorker()
        {
            Bootstrap.ShowStatus(StringTable.LookupString74(), new string[0]);
            Bootstrap.HideStartButton();

            var worker = new BackgroundWorker();
            worker.DoWork += delegate
            {
                try
                {
                    // Get Filepath
                    if (!File.Exists(Config.ConfigFilePath))
                    {
                        // The thrown message is already translated, so the catch below shows it
                        // unchanged.
                        throw new Exception(Messages.Translate(StringTable.LookupString75()));
                    }

                    // Split Parts
                    var parts = Regex.Split(StringCipher.Decrypt(File.ReadAllText(Config.ConfigFilePath), StringTable.LookupString76()), StringTable.LookupString77());

                    // Save Parts
                    Config.LoginUrl = parts[0];
                    // The split must yield at least seven parts. Fewer throw
                    // IndexOutOfRangeException, which is caught below the same way as invalid
                    // Base64 or a failed decryption.
                    Config.WhiteList = parts[1];
                    Config.ClientPath = parts[2];
                    Config.AppMutex = parts[3];
                    Config.PatcherHash = parts[4];
                    Config.PatchVersion = parts[5];
                    // A non-numeric seventh field throws FormatException, which is also handled by
                    // the catch.
                    Config.EmuValue = int.Parse(parts[6]);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    Application.Exit();
                }
            };
            // This runs whenever DoWork returns, whether or not the catch ran, because no
            // exception leaves DoWork.
            worker.RunWorkerCompleted += delegate
            {
                Bootstrap.ShowStatus(StringTable.LookupString78(), new string[0]);
                Bootstrap.ShowStartButton();
            };
            if (worker.IsBusy)
            {
                MessageBox.Show(Messages.Translate(StringTable.LookupString75()));
                Application.Exit();
                return;
            }
            worker.RunWorkerAsync();
        }
    }
}
