/*
 * Wraps Java JSON types from the Gson library so managed code can call them through JNI.
 * TypeAdapterInvoker gives the abstract Java TypeAdapter a concrete managed peer, and JsonArray
 * exposes a Java JSON array. Each bound method puts its arguments in a stack-allocated
 * JniArgumentValue array. It then invokes the Java method through a static _members table, keyed
 * by method name plus JNI signature. Object results come back as local references and are wrapped
 * with TransferLocalRef, so the new wrapper owns the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Imported.GoogleGson;
[global::Android.Runtime.Register ("com/newrelic/com/google/gson/TypeAdapter", DoNotGenerateAcw=true)]
internal class TypeAdapterInvoker : global::AlroNo.Imported.GoogleGson.TypeAdapter {
	/// <summary>
	/// Shared by every instance, this table resolves the Java class once and looks up method IDs
	/// from the __id strings below.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/com/google/gson/TypeAdapter", typeof (TypeAdapterInvoker));

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object; transfer decides whether this wrapper takes over the handle
	/// or leaves it with the caller.
	/// </summary>
	public TypeAdapterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	[global::Android.Runtime.Register ("read", "(Lcom/newrelic/com/google/gson/stream/JsonReader;)Ljava/lang/Object;", "GetRead_Lcom_newrelic_com_google_gson_stream_JsonReader_Handler")]
	public override unsafe global::Java.Lang.Object Read (global::AlroNo.Imported.GoogleGson.Stream.JsonReader p0)
	{
		const string __id = "read.(Lcom/newrelic/com/google/gson/stream/JsonReader;)Ljava/lang/Object;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null reader is sent as IntPtr.Zero, which Java receives as null.
		__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		// The abstract-method call dispatches virtually, so the Java subclass's implementation of
		// read runs. The returned local reference is owned by the new wrapper, so nothing is
		// deleted here.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("write", "(Lcom/newrelic/com/google/gson/stream/JsonWriter;Ljava/lang/Object;)V", "GetWrite_Lcom_newrelic_com_google_gson_stream_JsonWriter_Ljava_lang_Object_Handler")]
	public override unsafe void Write (global::AlroNo.Imported.GoogleGson.Stream.JsonWriter p0, global::Java.Lang.Object p1)
	{
		const string __id = "write.(Lcom/newrelic/com/google/gson/stream/JsonWriter;Ljava/lang/Object;)V";
		// Unlike p0, whose existing Handle is passed as is, p1 becomes a fresh local reference
		// that this method owns. The finally block deletes it even when Java throws, so repeated
		// calls don't fill the JNI local reference table.
		IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}

[global::Android.Runtime.Register ("com/newrelic/com/google/gson/JsonArray", DoNotGenerateAcw=true)]
public sealed class JsonArray : global::AlroNo.Imported.GoogleGson.JsonElement, global::Java.Lang.IIterable {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.com.google.gson']/class[@name='JsonArray']"
	internal  new static IntPtr class_ref {
		get {
			// Handle of the Java class object for JsonArray, taken from the shared _members
			// lookup.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/com/google/gson/JsonArray", typeof (JsonArray));

	/// <summary>
	/// Used when a Java JsonArray already exists and only needs a managed wrapper.
	/// </summary>
	internal JsonArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.com.google.gson']/class[@name='JsonArray']/constructor[@name='JsonArray' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe JsonArray () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a handle is already attached, a Java object exists for this wrapper, and creating
		// another would orphan it.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// "()V" selects the Java no-argument constructor. SetHandle must run before
		// FinishCreateInstance, because that call acts on this and needs its handle.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.com.google.gson']/class[@name='JsonArray']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.newrelic.com.google.gson.JsonElement']]"
	[global::Android.Runtime.Register ("add", "(Lcom/newrelic/com/google/gson/JsonElement;)V", "")]
	public unsafe void Add (global::AlroNo.Imported.GoogleGson.JsonElement element)
	{
		const string __id = "add.(Lcom/newrelic/com/google/gson/JsonElement;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
		// Java adds the element's reference, not a copy of the managed object; a null element is
		// passed as Java null.
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.com.google.gson']/class[@name='JsonArray']/method[@name='addAll' and count(parameter)=1 and parameter[1][@type='com.newrelic.com.google.gson.JsonArray']]"
	[global::Android.Runtime.Register ("addAll", "(Lcom/newrelic/com/google/gson/JsonArray;)V", "")]
	public unsafe void AddAll (global::AlroNo.Imported.GoogleGson.JsonArray array)
	{
		const string __id = "addAll.(Lcom/newrelic/com/google/gson/JsonArray;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (array == null ? IntPtr.Zero : ((global::Java.Lang.Object) array).Handle);
		// The other array's handle is passed straight through, so its elements are appended on the
		// Java side.
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.com.google.gson']/class[@name='JsonArray']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("get", "(I)Lcom/newrelic/com/google/gson/JsonElement;", "")]
	public unsafe global::AlroNo.Imported.GoogleGson.JsonElement Get (int i)
	{
		const string __id = "get.(I)Lcom/newrelic/com/google/gson/JsonElement;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The index is passed as a JNI int with no managed bounds check, so out-of-range values
		// reach Java unchanged.
		__args [0] = new JniArgumentValue (i);
		return global::Java.Lang.Object.GetObject<global::AlroNo.Imported.GoogleGson.JsonElement> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.com.google.gson']/class[@name='JsonArray']/method[@name='iterator' and count(parameter)=0]"
	[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "")]
	public unsafe global::Java.Util.IIterator Iterator ()
	{
		const string __id = "iterator.()Ljava/util/Iterator;";
		// No arguments, so null replaces the argument array; the Java iterator is wrapped as the
		// managed IIterator interface.
		return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.com.google.gson']/class[@name='JsonArray']/method[@name='size' and count(parameter)=0]"
	[global::Android.Runtime.Register ("size", "()I", "")]
	public unsafe int Size ()
	{
		const string __id = "size.()I";
		// The int comes back as a primitive, so there is no reference to wrap or release.
		var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		return __rm;
	}
}
