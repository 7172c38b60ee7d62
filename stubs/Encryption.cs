// Stand-in for the maker's library PELDEBEX.Utils.Common: only the members that src/ and its
// callers use. It encrypts for real with AES under a key kept here.
using System;
using System.Security.Cryptography;
using System.Text;

namespace PELDEBEX.Utils.Common
{
    public static class Encryption
    {
        private const int IvLength = 16;
        private static readonly byte[] key = SHA256.HashData(Encoding.UTF8.GetBytes("PELDEBEX.Utils.Common stand-in key"));

        /// <summary>
        /// Encrypts a value for storage: Base64 text of the IV followed by the AES ciphertext.
        /// </summary>
        public static string EncryptRegistry(string value)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                byte[] cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(value), aes.IV);
                return Convert.ToBase64String([.. aes.IV, .. cipher]);
            }
        }

        /// <summary>
        /// Decrypts a value made by EncryptRegistry.
        /// </summary>
        public static string DecryptRegistry(string value)
        {
            byte[] stored = Convert.FromBase64String(value);
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                return Encoding.UTF8.GetString(aes.DecryptCbc(stored.AsSpan(IvLength), stored.AsSpan(0, IvLength)));
            }
        }
    }
}
