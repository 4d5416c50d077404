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
        public collRestClient() : base(ConfigurationManager.AppSettings["ServerBaseUrl"])
        {
        }
    }
}
