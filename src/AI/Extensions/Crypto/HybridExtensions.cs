/*
 * Packs any object into a publishable message: it is serialized to JSON and encrypted with the AES
 * key and IV from key.bin and iv.bin, the key bytes are encrypted with that same key and IV, and
 * both go into a RegisterMessagePublishDto along with the Base64 IV, the routing key and a send
 * time.
 */
using System;
using System.Reflection;
using Classic.AI.Extensions.Crypto.UsingAes;
using Newtonsoft.Json;
using Shared.Messaging.Standard.DTOs.Publish;
using Shared.Messaging.Standard.Extentions;

namespace Classic.AI.Extensions.Crypto
{
    public static class HybridExtensions
    {
        /// <summary>
        /// رمزنگاری ترکیبی داده: 
        /// 1. داده را با کلید AES ذخیره‌شده رمز می‌کنیم
        /// 2. AES Key را با همان AES رمزنگاری می‌کنیم و IV را به صورت Base64 می‌فرستیم
        /// </summary>
        public static RegisterMessagePublishDto EncryptHybrid(this object obj, string routingKey)
        {
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            if (string.IsNullOrEmpty(routingKey)) throw new ArgumentNullException(nameof(routingKey));

            string json = JsonConvert.SerializeObject(obj);

            // رمزنگاری داده با AES
            string encryptedDataBase64 = json.EncryptWithAesBase64();

            // گرفتن AES Key و IV از AesExtension
            var keyIv = typeof(AesExtension).GetMethod(
                "GetAesKeyAndIv", BindingFlags.NonPublic | BindingFlags.Static
            ).Invoke(null, null) as (byte[] Key, byte[] IV)?;
            // The reflection call above finds AesExtension's private GetAesKeyAndIv by name, so
            // renaming it or changing its signature makes GetMethod return null and the Invoke
            // throw before this check; a missing key file surfaces wrapped in a
            // TargetInvocationException.
            if (keyIv == null) throw new Exception("AES key/IV not found");

            // The raw key bytes are next passed to EncryptWithAesBytes, which reloads the same key
            // and IV from disk.
            var (aesKey, aesIv) = keyIv.Value;

            // رمزنگاری AES Key با AES
            string encryptedKeyBase64 = Convert.ToBase64String(aesKey.EncryptWithAesBytes());

            // For TimeToSend, slashes and colons in the Shamsi time string are replaced with
            // hyphens.
            return new RegisterMessagePublishDto()
            {
                msg = encryptedDataBase64,
                EncryptedKey = encryptedKeyBase64,
                IV = Convert.ToBase64String(aesIv),
                RoutingKey = routingKey,
                TimeToSend = DateTime.Now.ToShamsi().Replace("/", "-").Replace(":", "-")
            };
        }
    }
}
