namespace Launcher
{
    /// <summary>
    /// Shows the loading progress in the main window's status label and keeps the start button
    /// hidden until the configuration has loaded.
    /// </summary>
    internal static class Bootstrap
    {
        public static void ShowStatus(string key, string[] args)
        {
            Config.MainForm.label2.Text = Messages.Translate(key, args);
        }

        public static void HideStartButton()
        {
            Config.MainForm.button1.Visible = false;
        }

        public static void ShowStartButton()
        {
            Config.MainForm.button1.Visible = true;
        }
    }
}
