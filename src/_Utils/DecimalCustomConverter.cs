using System;
using Newtonsoft.Json;

namespace Classic._Utils
{
    /// <summary>
    /// Writes decimals without a fraction as JSON integers.
    /// </summary>
    public class DecimalCustomConverter : JsonConverter<decimal>
    {
        public override void WriteJson(JsonWriter writer, decimal value, JsonSerializer serializer)
        {
            // 12.00m is written as 12, while 12.5m stays 12.5.
            if (value == Math.Floor(value))
            {
                // Write as an integer if there's no decimal part
                writer.WriteValue((long)value);
            }
            else
            {
                // Write as a decimal if there's a fractional part
                writer.WriteValue(value);
            }
        }

        public override decimal ReadJson(JsonReader reader, Type objectType, decimal existingValue, bool hasValue, JsonSerializer serializer)
        {
            // A JSON null reads as 0 instead of failing.
            return reader.Value != null ? Convert.ToDecimal(reader.Value) : 0;
        }
    }
}
