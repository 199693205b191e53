/*
 * Exposes a Java enum to managed code through JNI. Each static property reads one enum constant
 * from the Java class's static fields, and ValueOf and Values call the enum's static methods. All
 * JNI access goes through the shared _members descriptor, which binds the Java class name to this
 * managed type and also backs class_ref, ThresholdClass and ThresholdType. Every Java call returns
 * a local reference, and passing it with TransferLocalRef hands ownership to the wrapper or array
 * conversion.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='ApplicationPlatform']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/ApplicationPlatform", DoNotGenerateAcw=true)]
	public sealed class ApplicationPlatform : global::Java.Lang.Enum {
		/// <summary>
		/// The `new` keyword hides the base class member of the same name, so code using this type
		/// gets this class's handle rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			[MethodImpl (MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returning the shared descriptor makes base class JNI helpers resolve members against
		/// this Java class instead of a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for; both are read from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java handle, and transfer states
		/// who owns that handle. Because it is internal, user code cannot create enum values.
		/// </summary>
		internal ApplicationPlatform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='ApplicationPlatform']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/newrelic/agent/android/ApplicationPlatform;", "")]
		public static unsafe global::AlroNo.Android.ApplicationPlatform ValueOf (string name)
		{
			// The managed string is copied into a new Java string held as a local reference. The
			// finally block deletes it even when the call throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// The one-slot argument buffer lives on the stack and matches the single String
				// parameter in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The lookup key is the method name, a dot, then the JNI signature, and it must
				// match the Java declaration exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/newrelic/agent/android/ApplicationPlatform;", __args);
				// For a name with no matching constant, Java's valueOf throws instead of returning
				// null.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.ApplicationPlatform> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='ApplicationPlatform']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/newrelic/agent/android/ApplicationPlatform;", "")]
		public static unsafe global::AlroNo.Android.ApplicationPlatform[] Values ()
		{
			// Java's values() builds a new array on each call. GetArray converts it into a managed
			// array of wrappers and takes over the array's local reference.
			return (global::AlroNo.Android.ApplicationPlatform[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/newrelic/agent/android/ApplicationPlatform;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AlroNo.Android.ApplicationPlatform));
		}

		/// <summary>
		/// Runs once during static initialisation, and every member of this class depends on it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/ApplicationPlatform", typeof (ApplicationPlatform));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='ApplicationPlatform']/field[@name='Appcelerator']"
		[Register ("Appcelerator")]
		public static global::AlroNo.Android.ApplicationPlatform Appcelerator {
			get {
				// Each access reads the static field again instead of keeping a cached value. The
				// key is the field name, a dot, then the field's JNI type descriptor.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.ApplicationPlatform> (_members.StaticFields.GetObjectValue ("Appcelerator.Lcom/newrelic/agent/android/ApplicationPlatform;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='ApplicationPlatform']/field[@name='Cordova']"
		[Register ("Cordova")]
		public static global::AlroNo.Android.ApplicationPlatform Cordova {
			get {
				// Follows the same pattern as the getter above, differing only in the field name
				// in the key.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.ApplicationPlatform> (_members.StaticFields.GetObjectValue ("Cordova.Lcom/newrelic/agent/android/ApplicationPlatform;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='ApplicationPlatform']/field[@name='Native']"
		[Register ("Native")]
		public static global::AlroNo.Android.ApplicationPlatform Native {
			get {
				// The descriptor part of the key must name this enum's class, or the field lookup
				// fails.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.ApplicationPlatform> (_members.StaticFields.GetObjectValue ("Native.Lcom/newrelic/agent/android/ApplicationPlatform;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='ApplicationPlatform']/field[@name='PhoneGap']"
		[Register ("PhoneGap")]
		public static global::AlroNo.Android.ApplicationPlatform PhoneGap {
			get {
				// GetObject wraps the returned local reference and takes ownership of it through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.ApplicationPlatform> (_members.StaticFields.GetObjectValue ("PhoneGap.Lcom/newrelic/agent/android/ApplicationPlatform;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='ApplicationPlatform']/field[@name='React']"
		[Register ("React")]
		public static global::AlroNo.Android.ApplicationPlatform React {
			get {
				// Same field-read pattern; only the name before the dot changes.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.ApplicationPlatform> (_members.StaticFields.GetObjectValue ("React.Lcom/newrelic/agent/android/ApplicationPlatform;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='ApplicationPlatform']/field[@name='Unity']"
		[Register ("Unity")]
		public static global::AlroNo.Android.ApplicationPlatform Unity {
			get {
				// Same field-read pattern; only the name before the dot changes.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.ApplicationPlatform> (_members.StaticFields.GetObjectValue ("Unity.Lcom/newrelic/agent/android/ApplicationPlatform;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='ApplicationPlatform']/field[@name='Xamarin']"
		[Register ("Xamarin")]
		public static global::AlroNo.Android.ApplicationPlatform Xamarin {
			get {
				// Same field-read pattern; only the name before the dot changes.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.ApplicationPlatform> (_members.StaticFields.GetObjectValue ("Xamarin.Lcom/newrelic/agent/android/ApplicationPlatform;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
