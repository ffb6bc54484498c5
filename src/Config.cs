using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Launcher
{
    /// <summary>
    /// Values shared by the launcher: what Startup loads from the encrypted configuration file,
    /// the chosen language and the lists the settings dialog offers.
    /// </summary>
    internal static class Config
    {
        public static string ConfigFilePath = Path.Combine(Application.StartupPath, "Launcher.cfg");

        public static string LoginUrl;
        public static string WhiteList;
        public static string ClientPath;
        public static string AppMutex;
        public static string PatcherHash;
        public static string PatchVersion;
        public static int EmuValue;

        // Index of the Messages table: 0, 1 or 2.
        public static int Lang;
        public static Mutex Mutex;

        // In the order of the Messages tables. The settings dialog stores the Key.
        public static Dictionary<string, string> LangStrings = new Dictionary<string, string>
        {
            { "L1", "Language 1" },
            { "L2", "Language 2" },
            { "L3", "Language 3" },
        };

        // The settings dialog stores the index.
        public static Dictionary<string, string> Resolutions = new Dictionary<string, string>
        {
            { "800x600", "800 x 600" },
            { "1024x768", "1024 x 768" },
            { "1280x720", "1280 x 720" },
            { "1920x1080", "1920 x 1080" },
        };

        public static GForm MainForm;
    }
}
