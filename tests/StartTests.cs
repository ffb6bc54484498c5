using App.Strings;
using Xunit;

namespace Launcher.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadsTheSevenPartsAndShowsReady()
        {
            Ui.WriteConfig("url", "white", "client", "mutex", "hash", "7", "12001");
            var window = Ui.OpenMainWindow();
            Assert.Equal(Messages.Translate(StringTable.LookupString74()), window.label2.Text);
            Assert.False(window.button1.Visible);

            string ready = Messages.Translate(StringTable.LookupString78());
            Ui.PumpUntil(() => window.label2.Text == ready);
            Assert.True(window.button1.Visible);
            Assert.Equal(new object[] { "url", "white", "client", "mutex", "hash", "7", 12001 },
                new object[] { Config.LoginUrl, Config.WhiteList, Config.ClientPath, Config.AppMutex, Config.PatcherHash, Config.PatchVersion, Config.EmuValue });
            window.Dispose();
        }
    }
}
