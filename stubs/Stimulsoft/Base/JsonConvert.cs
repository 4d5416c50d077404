// Stand-in for Stimulsoft Reports.Net (not served): Stimulsoft.Base.Json.JsonConvert, handed on to Newtonsoft.Json.
namespace Stimulsoft.Base.Json
{
    public static class JsonConvert
    {
        public static T DeserializeObject<T>(string value) => Newtonsoft.Json.JsonConvert.DeserializeObject<T>(value);
    }
}
