// Stand-in for the Java model classes of the TV-provider sign-in SDK that the app's binding reads
// (provider, metadata key and answer, tracking event).
using System.Collections.Generic;
using Java.Interop;

namespace SignInSdk
{
	[JavaStandIn ("com/adobe/nortezo/accessenabler/models/Mvpd")]
	public class Mvpd
	{
		readonly string id;
		readonly string displayName;

		public Mvpd (string id, string displayName)
		{
			this.id = id;
			this.displayName = displayName;
		}

		public string getId () => id;
		public string getDisplayName () => displayName;
		/// <summary>The SDK's list carries no logos; the app takes them from its MVPD manifests.</summary>
		public string getLogoUrl () => null;
		/// <summary>
		/// Fixed at false for every provider in this stub, whereas the SDK's Mvpd reports each
		/// provider's own aggregator, passive-authentication and TempPass settings.
		/// </summary>
		public bool hasAuthPerAggregator () => false;
		public bool hasPassiveAuthnEnabled () => false;
		public bool isTempPass () => false;

		public override string ToString () => id;
	}

	[JavaStandIn ("com/adobe/nortezo/accessenabler/models/MetadataKey")]
	public class MetadataKey
	{
		readonly int key;
		readonly Dictionary<string, string> arguments = new Dictionary<string, string> ();

		public MetadataKey (int key)
		{
			this.key = key;
		}

		public int getKey () => key;

		public void addArgument (Android.Util.Pair argument) => arguments [argument.First?.ToString ()] = argument.Second?.ToString ();

		public string getArgument (string name) => name != null && arguments.TryGetValue (name, out var value) ? value : null;

		public override string ToString () => "MetadataKey " + key + " " + string.Join (",", arguments);
	}

	[JavaStandIn ("com/adobe/nortezo/accessenabler/models/MetadataStatus")]
	public class MetadataStatus
	{
		readonly object result;
		readonly bool encrypted;

		public MetadataStatus (object result, bool encrypted)
		{
			this.result = result;
			this.encrypted = encrypted;
		}

		public object getUserMetadataResult () => result;
		public bool isEncrypted () => encrypted;

		public override string ToString () => "MetadataStatus " + (result ?? "null");
	}

	[JavaStandIn ("com/adobe/nortezo/accessenabler/models/Event")]
	public class Event
	{
		readonly int type;

		public Event (int type)
		{
			this.type = type;
		}

		public int getType () => type;

		public override string ToString () => "Event " + type;
	}
}
