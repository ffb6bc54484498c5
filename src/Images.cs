using System.Drawing;

namespace Launcher
{
    /// <summary>
    /// The settings dialog's art, embedded in the assembly as Launcher.Images.NAME.png.
    /// </summary>
    internal static class Images
    {
        private static Image Load(string name)
        {
            return Image.FromStream(typeof(Images).Assembly.GetManifestResourceStream("Launcher.Images." + name + ".png"));
        }

        public static Image SettingBg() { return Load(nameof(SettingBg)); }
        public static Image SaveBtnEnter() { return Load(nameof(SaveBtnEnter)); }
        public static Image SaveBtnLeave() { return Load(nameof(SaveBtnLeave)); }
        public static Image SaveBtnClick() { return Load(nameof(SaveBtnClick)); }
        public static Image CloseEnter() { return Load(nameof(CloseEnter)); }
        public static Image CloseLeave() { return Load(nameof(CloseLeave)); }
        public static Image CloseClick() { return Load(nameof(CloseClick)); }
    }
}
