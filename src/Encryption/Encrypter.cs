using System;
using System.Security.Cryptography;
using System.Text;

namespace ELVELIA.Encryption
{
    /// <summary>
    /// One-way hash of a password, as it is stored in AppUser.Password.
    /// </summary>
    public static class Encrypter
    {
        public static string Hash(string password)
        {
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? "")));
        }
    }
}
