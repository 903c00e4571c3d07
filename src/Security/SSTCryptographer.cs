/*
 * Encrypts and decrypts strings with AES so they can be stored as text. Both directions build
 * their cipher through CreateAes, so the same key string must be passed to each. Encrypt puts the
 * cipher's IV in front of the cipher text, and Decrypt reads that IV back off the front before
 * decrypting the rest.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Torbebex.Sol.Common.Security
{
    /// <summary>
    /// AES encryption keyed by the SHA-256 hash of a key string. The output is Base64 text of the
    /// random IV followed by the cipher text, so a registry string value can hold it.
    /// </summary>
    public static class SSTCryptographer
    {
        public static string Encrypt(string text, string key)
        {
            using (Aes aes = CreateAes(key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                // The IV is one AES block of 16 bytes, so a 5-byte UTF-8 text padded to one
                // 16-byte block gives 32 bytes, which is 44 Base64 characters.
                byte[] output = new byte[aes.IV.Length + cipher.Length];
                aes.IV.CopyTo(output, 0);
                cipher.CopyTo(output, aes.IV.Length);
                return Convert.ToBase64String(output);
            }
        }

        public static string Decrypt(string text, string key)
        {
            byte[] input = Convert.FromBase64String(text);
            using (Aes aes = CreateAes(key))
            {
                // BlockSize is in bits (128 for AES), so this takes the first 16 bytes; an input
                // shorter than that makes Array.Copy throw.
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(input, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(input, iv.Length, input.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                // SHA-256 always yields 32 bytes, so a key string of any length gives an AES-256
                // key, and equal strings give equal keys on both sides.
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            return aes;
        }
    }
}

namespace Torbebex.Sol.Common.Security.Certification
{
}
