using System;
using System.Security.Cryptography;
using System.Text;

namespace GARLADOR.Utils
{
    /// <summary>One-way form of the users' passwords as rx_user.Pass keeps them.</summary>
    public static class Encrypt
    {
        /// <summary>SHA-256 of the UTF-8 text, as Base64.</summary>
        public static string encryptPassword(string password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? "")));
            }
        }
    }
}
