/*
 * Encrypts text, JSON-serialized objects and whole files with an RSA public key read from an XML
 * file under the application base directory, returning Base64 ciphertext. Each operation gets a
 * fresh key instance from GetRsa and disposes it afterwards. The object overload serializes to
 * JSON and passes the result to the string overload. The output-file overload calls the
 * single-argument file overload and writes its result to disk.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Newtonsoft.Json;

namespace Classic.AI.Extensions.Crypto.UsingRsa
{
    public static class RsaPublicExtensions
    {
        private static string PublicKeyPath =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MirilorSecretKeys", "Public.xml");

        /// <summary>
        /// Reads the key file again on every call, and the caller must dispose the returned
        /// instance.
        /// </summary>
        private static RSA GetRsa()
        {
            if (!File.Exists(PublicKeyPath))
                throw new FileNotFoundException("کلید عمومی در سیستم شما پیدا نشد", PublicKeyPath);

            string xml = File.ReadAllText(PublicKeyPath);
            var rsa = RSA.Create();
            rsa.FromXmlString(xml);
            return rsa;
        }

        /// <summary>
        /// رمزنگاری داده دلخواه با کلید عمومی
        /// </summary>
        public static string EncryptWithPublicKey(this string data)
        {
            // Empty strings are rejected here too, not only null.
            if (string.IsNullOrEmpty(data)) throw new ArgumentNullException(nameof(data));

            using (var rsa = GetRsa())
            {
                byte[] bytesToEncrypt = System.Text.Encoding.UTF8.GetBytes(data);
                // PKCS#1 v1.5 limits the plaintext to the key size in bytes minus 11, for example
                // 245 bytes for a 2048-bit key, so longer UTF-8 input makes Encrypt throw.
                byte[] encrypted = rsa.Encrypt(bytesToEncrypt, RSAEncryptionPadding.Pkcs1);
                return Convert.ToBase64String(encrypted);
            }
        }
        public static string EncryptWithPublicKey(this object obj)
        {
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            string json = JsonConvert.SerializeObject(obj);
            return json.EncryptWithPublicKey();
        }
        public static string EncryptFileWithPublicKey(this string filePath)
        {
            if (!File.Exists(filePath)) throw new FileNotFoundException("File not found", filePath);

            // The same PKCS#1 size limit applies, so only files no larger than the key size minus
            // 11 bytes can be encrypted.
            byte[] fileBytes = File.ReadAllBytes(filePath);

            using (var rsa = GetRsa())
            {
                // رمزنگاری کل فایل در یک مرحله
                byte[] encrypted = rsa.Encrypt(fileBytes, RSAEncryptionPadding.Pkcs1);
                return Convert.ToBase64String(encrypted);
            }
        }

        /// <summary>
        /// رمزنگاری فایل و ذخیره در فایل خروجی جدید
        /// </summary>
        public static void EncryptFileWithPublicKey(this string filePath, string outputFilePath)
        {
            string encryptedBase64 = filePath.EncryptFileWithPublicKey();
            // Replaces any existing file at outputFilePath.
            File.WriteAllText(outputFilePath, encryptedBase64); // ذخیره به صورت Base64
        }

    }
}
