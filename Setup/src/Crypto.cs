using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Setup
{
    /// <summary>
    /// AES encryption of the small values TrialFix keeps in the registry. The key is derived from a
    /// passphrase and salt of this program; the random IV is written before the cipher text and the
    /// whole is returned as Base64.
    /// </summary>
    public class Crypto
    {
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("RegistryDr.TrialFix");
        private const string Secret = "RegistryDr trial marks";

        private static Aes CreateAes()
        {
            var aes = Aes.Create();
            using (var derived = new Rfc2898DeriveBytes(Secret, Salt, 1000))
                aes.Key = derived.GetBytes(aes.KeySize / 8);
            return aes;
        }

        public string EncryptStringAes(string plainText)
        {
            using (var aes = CreateAes())
            using (var ms = new MemoryStream())
            {
                ms.Write(aes.IV, 0, aes.IV.Length);
                using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    var bytes = Encoding.UTF8.GetBytes(plainText);
                    cs.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Throws on text that was not made by EncryptStringAes; TrialFix treats that as no mark.
        /// </summary>
        public string DecryptStringAes(string cipherText)
        {
            var data = Convert.FromBase64String(cipherText);
            using (var aes = CreateAes())
            {
                var iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (var ms = new MemoryStream(data, iv.Length, data.Length - iv.Length))
                using (var cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (var reader = new StreamReader(cs, Encoding.UTF8))
                    return reader.ReadToEnd();
            }
        }
    }
}
