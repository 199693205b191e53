/*
 * Newtonsoft JSON converter that reads a JSON array of integers and requires each one to be at
 * least 1. It throws HttpRequestException with a single shared message for a null token, a
 * non-array token or any zero or negative element. Writing is not supported.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net.Http;

namespace TELRATEC.Scoring.Common.Validation
{
    public class ValidateInteger : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(int);
        }

        
        /// <summary>
        /// Returning false tells Newtonsoft not to use this converter for writing, so WriteJson is
        /// never called during normal serialization.
        /// </summary>
        public override bool CanWrite
        {
            get { return false; }
        }


        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
                                        JsonSerializer serializer)
        {
            // The whole token is loaded first so its type can be checked before any values are
            // read.
            JToken token = JToken.Load(reader);

            var message = "All integer values must be positive";

            if (token.Type == JTokenType.Null)
                throw new HttpRequestException(message);
            if (token.Type != JTokenType.Array)
                throw new HttpRequestException(message);

            // Converts every element and materializes them before checking. For example, [3, 5]
            // returns a list of 3 and 5, while [3, 0] throws at the second element.
            var list = token.Values<int>().ToList();
            foreach(var i in list)
            {
                if (i <= 0)
                    throw new HttpRequestException(message);
            }
           
            return list;
        }


        public override void WriteJson(JsonWriter writer, object value,
                                       JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
