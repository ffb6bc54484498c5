using System.IO;
using App.Strings;
using Xunit;

namespace Launcher.Tests
{
    public class LoadTests
    {
        [Theory]
        [InlineData(null)]
        [InlineData("url|white|client|mutex|hash|7")]
        [InlineData("url|white|client|mutex|hash|7|x")]
        public void ConfigurationThatFailsToLoadShowsAMessageAndEndsTheLauncher(string parts)
        {
            Ui.WriteConfig(parts?.Split('|') ?? new string[0]);
            if (parts == null)
            {
                File.Delete(Config.ConfigFilePath);
            }
            string ready = Messages.Translate(StringTable.LookupString78());
            string missing = Messages.Translate(StringTable.LookupString75());
            GForm window = null;
            var texts = Ui.AnswerMessageBoxes(() =>
            {
                window = Ui.OpenMainWindow();
                // The worker still reports its end to the window, as Startup's code says.
                Ui.PumpUntil(() => window.IsDisposed && window.label2.Text == ready);
            });
            Assert.Single(texts);
            Assert.Equal(parts == null, texts[0] == missing);
        }
    }
}
