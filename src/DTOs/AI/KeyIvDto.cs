/*
 * Pairs a key and an IV as byte arrays, rejects null in the constructor, and computes the Base64
 * text for each on every read.
 */
using System;

namespace Classic.DTOs.AI
{
    public class KeyIvDto
    {
        public byte[] Key { get; set; }
        public byte[] IV { get; set; }
        public string KeyBase64 => Convert.ToBase64String(Key);
        public string IVBase64 => Convert.ToBase64String(IV);

        public KeyIvDto(byte[] key, byte[] iv)
        {
            Key = key ?? throw new ArgumentNullException(nameof(key));
            IV = iv ?? throw new ArgumentNullException(nameof(iv));
        }
    }

}
