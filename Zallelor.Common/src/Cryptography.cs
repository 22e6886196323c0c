using System;
using System.Security.Cryptography;
using System.Text;

namespace Zallelor.Common
{
    /// <summary>
    /// Encrypts text with AES under a key kept in this class, and gives it back as Base64 text.
    /// </summary>
    public static class Cryptography
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("Zallelor.Common.Cryptography.Key");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("Zallelor.Crypto.");

        public static string EncryptString(string text)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(Key, IV))
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>
        /// Returns an empty string for text that was not made by EncryptString.
        /// </summary>
        public static string DecryptString(string text)
        {
            try
            {
                using (Aes aes = Aes.Create())
                using (ICryptoTransform decryptor = aes.CreateDecryptor(Key, IV))
                {
                    byte[] cipher = Convert.FromBase64String(text);
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                return "";
            }
        }
    }
}
