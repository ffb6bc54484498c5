using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using App.Strings;
using Microsoft.Win32;
using Xunit;

namespace Launcher.Tests
{
    public class SettingsTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        // Presses the main window's settings button and returns the dialog it opens.
        private static Form OpenSettings(GForm window)
        {
            Find<Button>(window, "button2").PerformClick();
            return window.OwnedForms.Single(f => !f.IsDisposed);
        }

        private static GForm OpenLoadedMainWindow()
        {
            Registry.CurrentUser.DeleteSubKeyTree(StringTable.LookupString0(), false);
            Ui.WriteConfig("url", "white", "client", "mutex", "hash", "7", "12001");
            var window = Ui.OpenMainWindow();
            Ui.PumpUntil(() => window.button1.Visible);
            return window;
        }

        [Fact]
        public void SavedSettingsShowAgainInTheChosenLanguage()
        {
            var window = OpenLoadedMainWindow();
            var dialog = OpenSettings(window);
            Find<TextBox>(dialog, StringTable.LookupString175()).Text = "Player";
            Find<ComboBox>(dialog, StringTable.LookupString168()).SelectedIndex = 1;
            Assert.Equal(StringTable.LookupString142(), Find<Label>(dialog, StringTable.LookupString172()).Text);
            Find<ComboBox>(dialog, StringTable.LookupString178()).SelectedIndex = 2;
            Find<CheckBox>(dialog, StringTable.LookupString171()).Checked = true;
            Find<RadioButton>(dialog, StringTable.LookupString159()).Checked = true;
            Find<CheckBox>(dialog, StringTable.LookupString164()).Checked = true;
            Find<TrackBar>(dialog, StringTable.LookupString133()).Value = 4;
            Find<Button>(dialog, StringTable.LookupString170()).PerformClick();

            Assert.True(dialog.IsDisposed);
            Assert.Equal(1, Config.Lang);
            Assert.Equal(StringTable.LookupString105(), window.label2.Text);

            Config.Lang = 0;
            dialog = OpenSettings(window);
            Assert.Equal("Player", Find<TextBox>(dialog, StringTable.LookupString175()).Text);
            Assert.Equal(1, Find<ComboBox>(dialog, StringTable.LookupString168()).SelectedIndex);
            Assert.Equal(1, Config.Lang);
            Assert.Equal(StringTable.LookupString142(), Find<Label>(dialog, StringTable.LookupString172()).Text);
            Assert.Equal(2, Find<ComboBox>(dialog, StringTable.LookupString178()).SelectedIndex);
            Assert.True(Find<CheckBox>(dialog, StringTable.LookupString171()).Checked);
            Assert.True(Find<RadioButton>(dialog, StringTable.LookupString159()).Checked);
            Assert.True(Find<CheckBox>(dialog, StringTable.LookupString164()).Checked);
            Assert.False(Find<CheckBox>(dialog, StringTable.LookupString165()).Checked);
            Assert.Equal(4, Find<TrackBar>(dialog, StringTable.LookupString133()).Value);
            window.Dispose();
        }

        [Fact]
        public void FirstRunKeepsTheDefaultsAndCloseWritesNothing()
        {
            var window = OpenLoadedMainWindow();
            var dialog = OpenSettings(window);
            Assert.Equal("", Find<TextBox>(dialog, StringTable.LookupString175()).Text);
            Assert.Equal(0, Find<ComboBox>(dialog, StringTable.LookupString168()).SelectedIndex);
            Assert.Equal(0, Find<TrackBar>(dialog, StringTable.LookupString133()).Value);

            Find<TextBox>(dialog, StringTable.LookupString175()).Text = "Player";
            Find<ComboBox>(dialog, StringTable.LookupString168()).SelectedIndex = 2;
            Find<Button>(dialog, StringTable.LookupString169()).PerformClick();
            Assert.True(dialog.IsDisposed);
            Assert.Null(Registry.CurrentUser.OpenSubKey(StringTable.LookupString0()));
            Assert.Equal(0, Config.Lang);
            window.Dispose();
        }

        [Fact]
        public void EmulationValueIsSetThenRemoved()
        {
            string name = Process.GetCurrentProcess().ProcessName + StringTable.LookupString79();
            BrowserEmulation.EnableEmulation();
            Assert.Equal(12001, Registry.CurrentUser.OpenSubKey(StringTable.LookupString80()).GetValue(name));
            BrowserEmulation.DisableEmulation();
            Assert.Null(Registry.CurrentUser.OpenSubKey(StringTable.LookupString80()).GetValue(name));
        }
    }
}
