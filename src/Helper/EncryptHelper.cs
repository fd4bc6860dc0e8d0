using System;
using System.Security.Cryptography;
using System.Text;

namespace ZendeTec.Helper
{
    /// <summary>
    /// The vendor protocol's encryption: AES-128-CBC with PKCS7 padding over UTF-8 text, carried as
    /// Base64.
    /// </summary>
    public class EncryptHelper
    {
        /// <summary>
        /// Each string is 16 one-byte characters, so each array is 16 bytes: the key length selects
        /// AES-128 and the IV fills exactly one block.
        /// </summary>
        private static readonly byte[] Key = Encoding.UTF8.GetBytes("zt-windows-aes16");
        private static readonly byte[] IV = Encoding.UTF8.GetBytes("zt-windows-iv-16");

        public static string AES_Encrypt(string text)
        {
            // Aes.Create defaults to CBC mode with PKCS7 padding, and the protocol described above
            // depends on those defaults.
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(Key, IV))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string AES_Decrypt(string text)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(Key, IV))
            {
                // Text that is not Base64 throws FormatException, and a wrong key or damaged
                // padding throws CryptographicException. Neither is caught here.
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// MD5 as 32 lower-case hex digits
        /// </summary>
        public static string MD5(string text)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                // BitConverter gives upper-case pairs joined by dashes, 47 characters for the
                // 16-byte hash, such as "9E-10-…". Removing the dashes and lowering the case
                // leaves 32 characters.
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "").ToLower();
            }
        }
    }
}
