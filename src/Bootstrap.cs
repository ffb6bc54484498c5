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
            Config.formData.label2.Text = Messages.Translate(key, args);
        }

        public static void HideStartButton()
        {
            Config.formData.button1.Visible = false;
        }

        public static void ShowStartButton()
        {
            Config.formData.button1.Visible = true;
        }
    }
}
