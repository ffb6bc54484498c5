/*
 * Encrypts and decrypts strings with Rijndael in CBC mode. The key is derived from a passphrase
 * and the IV comes from a fixed string-table entry, and the ciphertext is passed around as Base64.
 * Startup uses Decrypt on the config file. Text encrypted here decrypts only with the same
 * passphrase and IV.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using App.Strings;

namespace Launcher
{
    internal class StringCipher
    {
        private const string Key = "YOUR_KEY_HERE";
        private const int KeySize = 256;

        public static string Encrypt(string plain, string passPhrase)
        {
            // The IV must be 16 bytes to match Rijndael's default 128-bit block size. Any other
            // length makes CreateEncryptor throw CryptographicException.
            byte[] iv = Encoding.UTF8.GetBytes(StringTable.LookupString82());
            byte[] plainBytes = Encoding.UTF8.GetBytes(plain);
            // KeySize / 8 = 256 / 8 = 32 bytes, giving a 256-bit key. With a null salt, the same
            // passphrase always yields the same key.
            byte[] keys = new PasswordDeriveBytes(passPhrase, null).GetBytes(KeySize / 8);
            ICryptoTransform encryptor = new RijndaelManaged
            {
                Mode = CipherMode.CBC

            }.CreateEncryptor(keys, iv);

            MemoryStream msEncrypt = new MemoryStream();
            CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write);

            csEncrypt.Write(plainBytes, 0, plainBytes.Length);
            // FlushFinalBlock pads and writes the last block; without it the output would be
            // missing its final block. With the default PKCS7 padding, 20 plaintext bytes become
            // 32 ciphertext bytes.
            csEncrypt.FlushFinalBlock();

            byte[] encrypted = msEncrypt.ToArray();
            msEncrypt.Close();
            csEncrypt.Close();
            return System.Convert.ToBase64String(encrypted);
        }

        public static string Decrypt(string cipherText, string passPhrase)
        {
            byte[] iv = Encoding.ASCII.GetBytes(StringTable.LookupString82());
            // Invalid Base64 throws FormatException before any decryption is attempted.
            byte[] cipherBytes = System.Convert.FromBase64String(cipherText);
            byte[] keys = new PasswordDeriveBytes(passPhrase, null).GetBytes(KeySize / 8);
            ICryptoTransform decryptor = new RijndaelManaged
            {
                Mode = CipherMode.CBC

            }.CreateDecryptor(keys, iv);

            MemoryStream msDecrypt = new MemoryStream(cipherBytes);
            CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read);

            // The plaintext is never longer than the ciphertext, so a buffer of cipherBytes.Length
            // always fits it.
            byte[] plainBytes = new byte[cipherBytes.Length];
            int counter = 0;
            int read;
            // Read can return fewer bytes than requested, so the loop continues until it returns
            // 0. At that point counter holds the plaintext length with the padding removed.
            while ((read = csDecrypt.Read(plainBytes, counter, plainBytes.Length - counter)) > 0)
            {
                counter += read;
            }
            msDecrypt.Close();
            csDecrypt.Close();
            // Only the first counter bytes are decoded, so the unused zero tail of the buffer is
            // dropped.
            return Encoding.UTF8.GetString(plainBytes, 0, counter);
        }
    }
}
