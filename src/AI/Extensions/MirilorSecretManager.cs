/*
 * Prepares the key folder under the application base directory that the crypto extensions read:
 * EnsureFolder creates or resets it, EnsureDownload fetches a zip into it, EnsureExtract unpacks
 * that zip and then deletes it, and EnsureKeys loads or generates the AES key and IV files.
 * EnsureDownload needs the target directory to exist, so it must follow EnsureFolder, and
 * extraction must follow the download. Every folder argument falls back to that folder when null.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Classic.DTOs.AI;
using Telerik.WinControls.Zip.Extensions;

namespace Classic.AI.Extensions
{
    public static class MirilorSecretManager
    {
        /// <summary>
        /// This is the same folder the AES and RSA extensions build their paths from, so files
        /// written here are the ones they read.
        /// </summary>
        private static readonly string DefaultFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MirilorSecretKeys");
        private static readonly string DefaultZipName = "Public.zip";

        /// <summary>
        /// مطمئن می‌شود که فولدر وجود دارد و در صورت نیاز ساخته می‌شود
        /// </summary>
        public static string EnsureFolder(string folderName = null, bool forceRedownload = false)
        {
            string folderPath = folderName ?? DefaultFolder;

            if (Directory.Exists(folderPath))
            {
                // Deletes the folder recursively, including key.bin, iv.bin and any extracted XML
                // keys, then recreates it empty.
                if (forceRedownload)
                {
                    Directory.Delete(folderPath, true);
                    Directory.CreateDirectory(folderPath);
                }
            }
            else
            {
                Directory.CreateDirectory(folderPath);
            }

            return folderPath;
        }

        /// <summary>
        /// مطمئن می‌شود که فایل ZIP کلید در مسیر مشخص شده دانلود شده است
        /// </summary>
        public static string EnsureDownload(string url,string folderPath = null, string fileName = null, bool forceRedownload = true)
        {
            folderPath = folderPath ?? DefaultFolder;
            fileName = fileName ?? DefaultZipName;
            string filePath = Path.Combine(folderPath, fileName);

            // forceRedownload defaults to true, so by default an existing file is always replaced;
            // only false lets an existing file skip the download.
            if (File.Exists(filePath))
            {
                if (forceRedownload)
                    File.Delete(filePath); // پاک کردن فایل قبلی تا دانلود مجدد
                else
                    return filePath;
            }

            // DownloadFile blocks until the transfer ends and throws a WebException on failure.
            using (var wc = new WebClient())
            {
                wc.DownloadFile(url, filePath);
            }

            return filePath;
        }

        /// <summary>
        /// مطمئن می‌شود که ZIP کلید استخراج شده است
        /// فقط Public.xml باقی می‌ماند
        /// </summary>
        public static void EnsureExtract(string zipPath, string targetFolder, bool forceReextract = true)
        {
            if (!File.Exists(zipPath))
                throw new FileNotFoundException("ZIP file not found for extract.", zipPath);

            // اگر Public.xml قبلاً وجود دارد و forceReextract = false، هیچ کاری
            if (File.Exists(Path.Combine(targetFolder, "Public.xml")))
            {
                // Only Public.xml is checked and removed; other files already in the target folder
                // are left as they are.
                if (forceReextract)
                    File.Delete(Path.Combine(targetFolder, "Public.xml")); // پاک کردن قبل از extract مجدد
                else
                    return;
            }

            // استخراج ZIP
            ZipFile.ExtractToDirectory(zipPath, targetFolder, Encoding.UTF8);

            // پاک کردن فقط فایل ZIP (Public.xml باقی می‌ماند)
            if (File.Exists(zipPath))
            {
                // A failed delete is swallowed, so the method still returns normally after a
                // successful extraction, and the extracted entries stay.
                try { File.Delete(zipPath); } catch { }
            }
        }

        public static KeyIvDto EnsureKeys(string folderPath = null, bool forceRegenerate = false)
        {
            folderPath = folderPath ?? DefaultFolder;

            if (!Directory.Exists(folderPath))
                Directory.CreateDirectory(folderPath);

            string keyPath = Path.Combine(folderPath, "key.bin");
            string ivPath = Path.Combine(folderPath, "iv.bin");
            string keyTxt = Path.Combine(folderPath, "key.txt");
            string ivTxt = Path.Combine(folderPath, "iv.txt");

            byte[] key, iv;

            // Both files must exist for reuse; if either is missing, both are regenerated, and
            // data encrypted with the old key can no longer be decrypted by AesExtension.
            if (File.Exists(keyPath) && File.Exists(ivPath) && !forceRegenerate)
            {
                key = File.ReadAllBytes(keyPath);
                iv = File.ReadAllBytes(ivPath);
            }
            else
            {
                // تولید جدید
                using (var aes = Aes.Create())
                {
                    // Aes.Create supplies a random key of the default 256-bit size and a random
                    // 16-byte IV; the 32-byte key becomes 44 Base64 characters in key.txt and the
                    // IV 24 in iv.txt.
                    key = aes.Key;
                    iv = aes.IV;

                    File.WriteAllBytes(keyPath, key);
                    File.WriteAllBytes(ivPath, iv);

                    // The .txt copies are written only on generation and never read here; the
                    // loading branch uses the .bin files.
                    File.WriteAllText(keyTxt, Convert.ToBase64String(key));
                    File.WriteAllText(ivTxt, Convert.ToBase64String(iv));
                }
            }

            return new KeyIvDto(key, iv);
        }

    }
}
