using Newtonsoft.Json;

namespace Classic.DTOs.AI.PishBiniForoshDtos
{
    /// <summary>One fiscal year of the central server's sales comparison reply.</summary>
    public class results
    {
        public string NameSalemali { get; set; }
        public decimal IdsaleMali { get; set; }
        public decimal TedadMoshtari { get; set; }
        public decimal TedadKala { get; set; }
        public decimal JamTedad { get; set; }
        public decimal DarsadTaghir { get; set; }
    }

    public static class JsonExtensions
    {
        /// <summary>The object as JSON, as the server commands carry it.</summary>
        public static string ToJson<T>(this T value) => JsonConvert.SerializeObject(value);
    }
}
