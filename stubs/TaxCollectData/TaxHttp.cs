// Stand-in for TaxCollectData.Library (not served): JSON over HTTP to the tax API, and the signed packet sent.
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace TaxCollectData.Library
{
    internal static class TaxHttp
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore
        };

        public static string Serialize(object value) => JsonConvert.SerializeObject(value, Settings);

        public static string Post(string url, string json, string token)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                if (token != null) web.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
                try
                {
                    return web.UploadString(url, "POST", json);
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    // The server's answer names what it refused; keep it in the message.
                    using (var reader = new System.IO.StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                        throw new WebException(ex.Message + " " + reader.ReadToEnd(), ex, ex.Status, ex.Response);
                }
            }
        }
    }
}

namespace TaxCollectData.Library.Entities
{
    internal class SignedPacket
    {
        public string Uid { get; set; }
        public string TaxId { get; set; }
        public string FiscalId { get; set; }
        public string Payload { get; set; }
        public string Signature { get; set; }
    }
}

namespace TaxCollectData.Library
{
    // Named by a `using static` in the program; nothing is taken from it.
    public static class Message
    {
    }
}
