/*
 * Binds an abstract Java class that reads one value from a JsonReader and writes one to a
 * JsonWriter. Both methods are abstract here. A call on a Java-made instance goes through
 * TypeAdapterInvoker to the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Imported.GoogleGson
{
	/// <summary>
	/// Reads and writes one type as JSON; both methods are abstract in Java and TypeAdapterInvoker
	/// calls the Java object's implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/com/google/gson/TypeAdapter", DoNotGenerateAcw=true)]
	public abstract class TypeAdapter : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class name that the invoker's method lookups resolve against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/com/google/gson/TypeAdapter", typeof (TypeAdapter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper owns it.
		/// </summary>
		protected TypeAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns the value read, as a Java object.
		/// </summary>
		[Register ("read", "(Lcom/newrelic/com/google/gson/stream/JsonReader;)Ljava/lang/Object;", "GetRead_Lcom_newrelic_com_google_gson_stream_JsonReader_Handler")]
		public abstract global::Java.Lang.Object Read (global::AlroNo.Imported.GoogleGson.Stream.JsonReader p0);

		/// <summary>
		/// Writes p1 to p0.
		/// </summary>
		[Register ("write", "(Lcom/newrelic/com/google/gson/stream/JsonWriter;Ljava/lang/Object;)V", "GetWrite_Lcom_newrelic_com_google_gson_stream_JsonWriter_Ljava_lang_Object_Handler")]
		public abstract void Write (global::AlroNo.Imported.GoogleGson.Stream.JsonWriter p0, global::Java.Lang.Object p1);
	}
}
