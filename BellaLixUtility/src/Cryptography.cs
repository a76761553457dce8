/*
 * Encrypts and decrypts strings symmetrically. Each call builds a fresh AES instance whose key and
 * IV come from one PBKDF2 derivation (1000 iterations) of a fixed phrase and salt, so Encrypt and
 * Decrypt always agree. The same plain text always gives the same Base64 string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BellaLix.Utility
{
    /// <summary>
    /// Reversible encryption of stored secrets (contact passwords): AES with a key derived from a
    /// fixed pass phrase, written as Base64. Stored credentials must be produced with Encrypt.
    /// </summary>
    public static class Cryptography
    {
        private const string PassPhrase = "BellaLix.Utility.Cryptography";
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("BellaLixSalt2017");

        private static Aes CreateAes()
        {
            Aes aes = Aes.Create();
            // The key and IV are taken in that order from one derivation stream, so the IV is the
            // 16 bytes after the 32-byte key. Swapping the two calls, or changing the count,
            // phrase or salt, leaves existing stored text undecryptable.
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(PassPhrase, Salt, 1000))
            {
                aes.Key = derive.GetBytes(32);
                aes.IV = derive.GetBytes(16);
            }
            return aes;
        }

        public static string Encrypt(string plainText)
        {
            // Null or empty input gives "" both ways, so an empty secret round-trips as empty
            // rather than as cipher text.
            if (string.IsNullOrEmpty(plainText)) return "";
            using (Aes aes = CreateAes())
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(plainText);
                // With the default CBC mode and PKCS7 padding, the output is whole 16-byte blocks.
                // For example, a 5-byte password gives 16 bytes, which become 24 Base64
                // characters.
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(string cipherText)
        {
            if (string.IsNullOrEmpty(cipherText)) return "";
            using (Aes aes = CreateAes())
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                // Text that is not valid Base64 throws FormatException here. A wrong key or
                // altered data usually makes TransformFinalBlock throw CryptographicException on
                // the padding, and this method catches neither.
                byte[] data = Convert.FromBase64String(cipherText);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
