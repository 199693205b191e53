using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;

namespace TELRATEC.Scoring.Common.Validation
{
    /// <summary>
    /// Reads a request boolean from JSON and accepts only null, a JSON boolean, a string that
    /// Boolean.Parse understands, or the integers 0 and 1.
    /// </summary>
    public class ValidateBoolean : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool);
        }
        public override bool CanWrite
        {
            get { return false; }
        }


        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
                                        JsonSerializer serializer)
        {
            JToken token = JToken.Load(reader);

            // A JSON null becomes false, so a missing value and an explicit null read the same.
            if (token.Type == JTokenType.Null)
                return false;
            else if (token.Type == JTokenType.String || token.Type == JTokenType.Boolean) // the app's own requests send JSON booleans
                return Boolean.Parse(token.ToString());
            else if (token.Type == JTokenType.Integer)
            {
                int value = Convert.ToInt32(token.ToString());
                // Only 0 and 1 map to a value; 2 or -1 fall through to the throw below.
                if (value == 0 || value == 1)
                return value == 1 ? true : false;
            }

            // Floats, objects and arrays all end here as a request error.
            throw new HttpRequestException();
        }


        public override void WriteJson(JsonWriter writer, object value,
                                       JsonSerializer serializer)
        {
            // Never reached, because CanWrite is false.
            throw new NotSupportedException();
        }
    }
}
