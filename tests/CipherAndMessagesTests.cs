using System.Security.Cryptography;
using App.Strings;
using Xunit;

namespace Launcher.Tests
{
    public class CipherAndMessagesTests
    {
        [Fact]
        public void WrongPassphraseDoesNotGiveThePlainText()
        {
            string encrypted = StringCipher.Encrypt("url|white|client", StringTable.LookupString76());
            string decrypted = null;
            try
            {
                decrypted = StringCipher.Decrypt(encrypted, "wrong");
            }
            catch (CryptographicException)
            {
            }
            Assert.NotEqual("url|white|client", decrypted);
        }

        [Fact]
        public void MessagesFollowTheLanguage()
        {
            Config.Lang = 1;
            Assert.Equal(StringTable.LookupString105(), Messages.Translate(StringTable.LookupString78()));
            Config.Lang = 2;
            Assert.Equal(StringTable.LookupString114(), Messages.Translate(StringTable.LookupString81(), "path"));
            Config.Lang = 0;
            Assert.Equal(StringTable.LookupString84(), Messages.TranslateLast());
            Assert.Null(Messages.Translate("no such key"));
        }
    }
}
