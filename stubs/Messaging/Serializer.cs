// Stand-in for Shared.Messaging.Standard (not served): JSON serializer on Newtonsoft.Json.
using Newtonsoft.Json;

namespace Shared.Messaging.Standard.NewtonsoftJson
{
    public interface ISerializer
    {
        string Serialize<T>(T value);
        T Deserialize<T>(string json);
    }

    internal sealed class NewtonsoftSerializer : ISerializer
    {
        public string Serialize<T>(T value) => JsonConvert.SerializeObject(value);
        public T Deserialize<T>(string json) => JsonConvert.DeserializeObject<T>(json);
    }
}
