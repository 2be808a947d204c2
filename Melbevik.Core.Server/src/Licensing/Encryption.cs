/*
 * Turns licence bytes into ASCII text and back with a key (the machine ID): AES-CBC with a key and IV
 * derived from the key text and the two variant numbers, the result as Base64. Text made with another
 * key or variant does not decrypt (a padding error is thrown or the bytes are not the licence JSON).
 * Also writes bytes as hexadecimal text for the machine ID.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Melbevik.Core.Server.Licensing
{
    static class Encryption
    {
        internal static string HexToString(byte[] bytes, bool withSeparators)
        {
            var hex = BitConverter.ToString(bytes);
            return withSeparators ? hex : hex.Replace("-", string.Empty);
        }

        internal static string Encrypt(string key, int keyVariant, byte[] data, int ivVariant)
        {
            using (var aes = CreateAes(key, keyVariant, ivVariant))
            using (var encryptor = aes.CreateEncryptor())
            {
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        internal static byte[] Decrypt(string key, int keyVariant, string text, int ivVariant)
        {
            var data = Convert.FromBase64String(text.Trim());
            using (var aes = CreateAes(key, keyVariant, ivVariant))
            using (var decryptor = aes.CreateDecryptor())
            {
                return decryptor.TransformFinalBlock(data, 0, data.Length);
            }
        }

        static Aes CreateAes(string key, int keyVariant, int ivVariant)
        {
            var aes = Aes.Create();
            using (var sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes($"{key}:{keyVariant}"));
                var iv = new byte[16];
                Array.Copy(sha.ComputeHash(Encoding.UTF8.GetBytes($"{ivVariant}:{key}")), iv, iv.Length);
                aes.IV = iv;
            }
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }
    }
}
