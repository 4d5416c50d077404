/*
 * Provides AES encryption and decryption extensions for strings and byte arrays, all driven by one
 * key and IV read from key.bin and iv.bin in a folder under the application base directory. Every
 * call reloads both files through GetAesKeyAndIv and nothing is cached, so replacing the files
 * changes the key for the next call. The string variants exchange Base64 text and the byte
 * variants raw ciphertext; all use the Aes.Create defaults, CBC mode with PKCS7 padding, so each
 * encrypt method's output decrypts with its matching decrypt method.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Classic.AI.Extensions.Crypto.UsingAes
{
    public static class AesExtension
    {
        /// <summary>
        /// Computed on every access; both files must already exist, for example written by
        /// EnsureKeys into the same folder.
        /// </summary>
        private static string KeyPath =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MirilorSecretKeys", "key.bin");
        private static string IvPath =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MirilorSecretKeys", "iv.bin");

        /// <summary>
        /// Returns the file contents as read; their lengths are checked only when assigned to
        /// Aes.Key (16, 24 or 32 bytes) and Aes.IV (16 bytes), which throw a CryptographicException
        /// otherwise.
        /// </summary>
        private static (byte[] Key, byte[] IV) GetAesKeyAndIv()
        {
            if (!File.Exists(KeyPath)) throw new FileNotFoundException("AES Key not found", KeyPath);
            if (!File.Exists(IvPath)) throw new FileNotFoundException("AES IV not found", IvPath);

            byte[] key = File.ReadAllBytes(KeyPath);
            byte[] iv = File.ReadAllBytes(IvPath);
            return (key, iv);
        }

        public static string EncryptWithAesBase64(this string plainText)
        {
            // Null is rejected, but an empty string is accepted and encrypts to a single block of
            // padding.
            if (plainText is null) throw new ArgumentNullException("کلید ها برای رمز نگاری در سیستم شما پیدا نشد لطفا با پشتیبانی تماس بگیرید ");

            var (key, iv) = GetAesKeyAndIv();
            using (var aes = Aes.Create())
            {
                aes.Key = key;
                aes.IV = iv;

                using (var ms = new MemoryStream())
                {
                    using (var cryptoStream = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    using (var sw = new StreamWriter(cryptoStream))
                        sw.Write(plainText);

                    // The return comes after the inner using on purpose: disposing the
                    // StreamWriter disposes the CryptoStream, which writes the final padded block,
                    // and ToArray still works on the closed MemoryStream. Example: 5 UTF-8 bytes
                    // pad to one 16-byte block, giving 24 Base64 characters, and 16 bytes produce
                    // 32 bytes of ciphertext.
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        public static string DecryptWithAesBase64(this string encryptedBase64)
        {
            if (encryptedBase64 is null) throw new ArgumentNullException(nameof(encryptedBase64));

            var (key, iv) = GetAesKeyAndIv();
            // Invalid Base64 throws a FormatException here, before any decryption; a wrong key or
            // IV usually fails at the final block with a CryptographicException from the padding
            // check.
            var buffer = Convert.FromBase64String(encryptedBase64);

            using (var aes = Aes.Create())
            {
                aes.Key = key;
                aes.IV = iv;

                // StreamReader decodes as UTF-8, matching the encoding StreamWriter used during
                // encryption.
                using (var ms = new MemoryStream(buffer))
                using (var cryptoStream = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (var sr = new StreamReader(cryptoStream))
                    return sr.ReadToEnd();
            }
        }
        /// <summary>
        /// رمزنگاری بایت‌ها با کلید و IV
        /// </summary>
        public static byte[] EncryptWithAesBytes(this byte[] data)
        {
            if (data == null) throw new ArgumentNullException(nameof(data));
            var (key, iv) = GetAesKeyAndIv();

            using (var aes = Aes.Create())
            {
                aes.Key = key;
                aes.IV = iv;

                using (var ms = new MemoryStream())
                {
                    using (var cryptoStream = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        // Leaving this block flushes the final padded block into ms before ToArray
                        // reads it.
                        cryptoStream.Write(data, 0, data.Length);
                    }
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// رمزنگاری متن خام با AES
        /// </summary>
        public static byte[] EncryptWithAes(this string text)
        {
            // Unlike EncryptWithAesBase64, this rejects an empty string as well as null.
            if (string.IsNullOrEmpty(text)) throw new ArgumentNullException(nameof(text));
            byte[] dataBytes = Encoding.UTF8.GetBytes(text);
            return EncryptWithAesBytes(dataBytes);
        }

        /// <summary>
        /// رمزگشایی بایت‌ها با کلید و IV
        /// </summary>
        public static byte[] DecryptWithAesBytes(this byte[] encryptedData)
        {
            if (encryptedData == null) throw new ArgumentNullException(nameof(encryptedData));
            var (key, iv) = GetAesKeyAndIv();

            using (var aes = Aes.Create())
            {
                aes.Key = key;
                aes.IV = iv;

                using (var ms = new MemoryStream(encryptedData))
                using (var cryptoStream = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (var output = new MemoryStream())
                {
                    // Padding is removed by the CryptoStream, so output holds exactly the original
                    // bytes.
                    cryptoStream.CopyTo(output);
                    return output.ToArray();
                }
            }
        }
    }
}
