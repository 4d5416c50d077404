// Stand-in for TaxCollectData.Library (not served): reads a PKCS#8 (or PKCS#1) RSA private key
// with a small DER reader and signs with RSA-SHA256 (PKCS#1 v1.5), base64 out.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace TaxCollectData.Library.Implements
{
    internal class Pkcs8Signer
    {
        private readonly RSAParameters key;

        public Pkcs8Signer(string privateKey)
        {
            if (string.IsNullOrWhiteSpace(privateKey)) throw new ArgumentException("The private key is empty.");
            var base64 = Regex.Replace(Regex.Replace(privateKey, "-----[^-]+-----", ""), @"\s", "");
            key = ReadKey(Convert.FromBase64String(base64));
        }

        public string Sign(string text)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(key);
                return Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(text), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            }
        }

        private static RSAParameters ReadKey(byte[] der)
        {
            var outer = new Der(der);
            var seq = new Der(outer.Read(0x30));
            seq.Read(0x02); // version
            if (seq.Peek() == 0x30) // PKCS#8: AlgorithmIdentifier, then the PKCS#1 key in an OCTET STRING
            {
                seq.Read(0x30);
                return ReadKey(seq.Read(0x04));
            }
            var n = seq.ReadInteger();
            var e = seq.ReadInteger();
            var d = seq.ReadInteger();
            var p = seq.ReadInteger();
            var q = seq.ReadInteger();
            var dp = seq.ReadInteger();
            var dq = seq.ReadInteger();
            var qi = seq.ReadInteger();
            int half = (n.Length + 1) / 2;
            return new RSAParameters
            {
                Modulus = n, Exponent = e, D = Pad(d, n.Length), P = Pad(p, half), Q = Pad(q, half),
                DP = Pad(dp, half), DQ = Pad(dq, half), InverseQ = Pad(qi, half)
            };
        }

        private static byte[] Pad(byte[] b, int length) =>
            b.Length >= length ? b : new byte[length - b.Length].Concat(b).ToArray();

        private class Der
        {
            private readonly byte[] data;
            private int pos;

            public Der(byte[] data) => this.data = data;

            public int Peek() => data[pos];

            public byte[] Read(int tag)
            {
                if (data[pos++] != tag) throw new InvalidDataException("Not an RSA private key (DER tag " + data[pos - 1].ToString("X2") + ").");
                int len = data[pos++];
                if (len > 0x80)
                {
                    int count = len & 0x7F;
                    len = 0;
                    for (int i = 0; i < count; i++) len = (len << 8) | data[pos++];
                }
                var value = new byte[len];
                Array.Copy(data, pos, value, 0, len);
                pos += len;
                return value;
            }

            public byte[] ReadInteger()
            {
                var v = Read(0x02);
                int skip = 0;
                while (skip < v.Length - 1 && v[skip] == 0) skip++;
                return v.Skip(skip).ToArray();
            }
        }
    }
}
