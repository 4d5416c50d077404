/*
 * Decrypts Base64 ciphertext with the RSA private key loaded from Private.xml in the key folder
 * under the application base directory, using PKCS#1 v1.5 padding and reading the plaintext as
 * UTF-8, which reverses EncryptWithPublicKey's string path.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Classic.AI.Extensions.Crypto.UsingRsa
{
    public static class RsaPrivateExtensions
    {
        private static string PrivateKeyPath =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MirilorSecretKeys", "Private.xml");

        /// <summary>
        /// Builds a new RSA instance from the XML on every call and hands ownership to the caller,
        /// which disposes it.
        /// </summary>
        private static RSA GetRsa()
        {
            if (!File.Exists(PrivateKeyPath))
                throw new FileNotFoundException("Private key not found", PrivateKeyPath);

            string xml = File.ReadAllText(PrivateKeyPath);
            var rsa = RSA.Create();
            rsa.FromXmlString(xml);
            return rsa;
        }

        /// <summary>
        /// رمزگشایی داده Base64 با کلید خصوصی
        /// </summary>
        public static string DecryptWithPrivateKey(this string encryptedBase64)
        {
            if (string.IsNullOrEmpty(encryptedBase64))
                throw new ArgumentNullException(nameof(encryptedBase64));

            byte[] encryptedBytes = Convert.FromBase64String(encryptedBase64);

            using (var rsa = GetRsa())
            {
                // Throws a CryptographicException if the data was not encrypted with the matching
                // public key and padding.
                byte[] decryptedBytes = rsa.Decrypt(encryptedBytes, RSAEncryptionPadding.Pkcs1);
                return Encoding.UTF8.GetString(decryptedBytes);
            }
        }
    }
}
