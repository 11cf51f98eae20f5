using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace Asset_Oracle.Models
{
    /// <summary>
    /// Encrypts passwords before they are stored or compared. The key comes from the EncryptionKey
    /// setting in Web.config; the same text always gives the same result, so a log-in can compare a
    /// fresh result with the stored one.
    /// </summary>
    public static class Cryptography
    {
        public static string Encrypt(string clearText)
        {
            byte[] keyText = Encoding.UTF8.GetBytes(ConfigurationManager.AppSettings["EncryptionKey"]);
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            using (MD5 md5 = MD5.Create())
            {
                aes.Key = sha.ComputeHash(keyText);
                aes.IV = md5.ComputeHash(keyText);
                byte[] clearBytes = Encoding.UTF8.GetBytes(clearText);
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(clearBytes, 0, clearBytes.Length));
                }
            }
        }
    }
}
