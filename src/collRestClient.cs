using System.Configuration;
using RestSharp;

namespace Classic
{
    /// <summary>
    /// Client of the central server's report services (collService/...), at the ServerBaseUrl
    /// setting.
    /// </summary>
    public class collRestClient : RestClient
    {
        // Query values are escaped without System.Web: under Mono its HttpUtility replaces the
        // configuration system, and the program's appSettings read empty afterwards.
        public collRestClient() : base(new RestClientOptions(ConfigurationManager.AppSettings["ServerBaseUrl"]) { EncodeQuery = (s, e) => System.Uri.EscapeDataString(s) })
        {
        }
    }
}
