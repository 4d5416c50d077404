// Stand-in for the download server's key pack (not served): wp-content/uploads/2025/04/Public.zip
// holds Public.xml, the public half of an RSA key made on first use; the private half stays in
// the data folder (keys/Private.xml).
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

namespace Hosts
{
    static class KeyPack
    {
        static readonly object Sync = new object();

        public static byte[] Zip(string data)
        {
            string folder = Path.Combine(data, "keys"), priv = Path.Combine(folder, "Private.xml");
            string pub;
            lock (Sync)
            {
                Directory.CreateDirectory(folder);
                using (var rsa = new RSACryptoServiceProvider(2048))
                {
                    if (File.Exists(priv)) rsa.FromXmlString(File.ReadAllText(priv));
                    else File.WriteAllText(priv, rsa.ToXmlString(true));
                    pub = rsa.ToXmlString(false);
                }
            }
            using (var ms = new MemoryStream())
            {
                using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                using (var w = new StreamWriter(zip.CreateEntry("Public.xml").Open(), new UTF8Encoding(false)))
                    w.Write(pub);
                return ms.ToArray();
            }
        }
    }
}
