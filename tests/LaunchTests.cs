using System.IO;
using System.Threading;
using App.Strings;
using Xunit;

namespace Launcher.Tests
{
    public class LaunchTests
    {
        private const string Log = "client.log";

        // Loads a configuration naming the client and mutex, then presses the start button.
        private static System.Collections.Generic.List<string> LoadAndStart(string clientPath, string appMutex)
        {
            File.Delete(Log);
            Config.Mutex = null;
            Ui.WriteConfig("url", "white", clientPath, appMutex, "hash", "7", "12001");
            var window = Ui.OpenMainWindow();
            Ui.PumpUntil(() => window.button1.Visible);
            var texts = Ui.AnswerMessageBoxes(() =>
            {
                window.button1.PerformClick();
                Ui.PumpUntil(() => window.IsDisposed);
            });
            return texts;
        }

        [Fact]
        public void StartButtonStartsTheClientTakesTheMutexAndEndsTheLauncher()
        {
            Assert.Empty(LoadAndStart("client.sh", "LauncherTestMutex"));
            Assert.Equal(new[] { "started " }, File.ReadAllLines(Log));
            Assert.NotNull(Config.Mutex);
            Assert.True(Mutex.TryOpenExisting("LauncherTestMutex", out _));
        }

        [Fact]
        public void FixedMutexNameTakesNoMutex()
        {
            Assert.Empty(LoadAndStart("client.sh", StringTable.LookupString4()));
            Assert.True(File.Exists(Log));
            Assert.Null(Config.Mutex);
        }

        [Fact]
        public void MissingClientShowsItsMessageAndStartsNothing()
        {
            var texts = LoadAndStart("no-such-client", "LauncherTestMutex");
            Assert.Equal(new[] { Messages.Translate(StringTable.LookupString81(), "no-such-client") }, texts);
            Assert.False(File.Exists(Log));
            Assert.Null(Config.Mutex);
        }
    }
}
