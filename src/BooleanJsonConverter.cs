using System;
using Newtonsoft.Json;

namespace welrizo
{
    /// <summary>
    /// Reads a JSON boolean that the service may send as true/false, 0/1 or their text ("1", "true").
    /// </summary>
    class BooleanJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            switch (reader.Value?.ToString().Trim().ToLower())
            {
                case "1":
                case "true":
                    return true;
                default:
                    return false;
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue((bool)value);
        }
    }
}
