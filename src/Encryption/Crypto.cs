using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ELVELIA.Encryption
{
    /// <summary>
    /// Symmetric encryption of the texts the program keeps in its files (the connection string, the
    /// machine key): AES with the program's own key, written as Base64.
    /// </summary>
    public static class Crypto
    {
        private static readonly byte[] Key = new SHA256Managed().ComputeHash(Encoding.UTF8.GetBytes("ELVELIA.Encryption.Crypto"));
        private static readonly byte[] IV = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes("ELVELIA"));

        public static string ActionEncrypt(string text)
        {
            using (var aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(Key, IV))
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string ActionDecrypt(string text)
        {
            using (var aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(Key, IV))
            {
                byte[] cipher = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }
    }
}
