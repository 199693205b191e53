// Stand-in for Org.Json (Mono.Android): JSONObject, as the app head's player (013 VideoPlayer)
// reads the cast receiver's messages and writes a load request's custom data. It keeps its
// values as a Newtonsoft JObject; like org.json, a missing key throws JSONException.
using System;
using Android.Runtime;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		readonly JObject json;

		public JSONObject ()
		{
			json = new JObject ();
		}

		/// <summary>Parses the text; anything but a JSON object throws JSONException.</summary>
		public JSONObject (string json)
		{
			try {
				this.json = JObject.Parse (json);
			} catch (JsonReaderException e) {
				throw new JSONException (e.Message);
			}
		}

		JSONObject (JObject json)
		{
			this.json = json;
		}

		JToken Get (string name) => json.TryGetValue (name, out var value) && value.Type != JTokenType.Null ? value
			: throw new JSONException ("No value for " + name);

		public string GetString (string name)
		{
			var value = Get (name);
			return value.Type == JTokenType.String ? (string) value : value.ToString (Formatting.None);
		}

		public JSONObject GetJSONObject (string name) =>
			Get (name) is JObject value ? new JSONObject (value) : throw new JSONException ("Value at " + name + " is not a JSONObject.");

		public JSONObject Put (string name, string value) => Set (name, value);
		public JSONObject Put (string name, bool value) => Set (name, value);
		public JSONObject Put (string name, int value) => Set (name, value);
		public JSONObject Put (string name, long value) => Set (name, value);
		public JSONObject Put (string name, double value) => Set (name, value);

		JSONObject Set (string name, JToken value)
		{
			json [name ?? throw new JSONException ("Names must be non-null")] = value;
			return this;
		}

		public bool Has (string name) => json.ContainsKey (name);

		public override string ToString () => json.ToString (Formatting.None);
	}

	[Register ("org/json/JSONException", DoNotGenerateAcw = true)]
	public class JSONException : Java.Lang.Exception
	{
		public JSONException (string message) : base (message)
		{
		}
	}
}
