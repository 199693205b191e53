/*
 * Exposes Java enum constants as static properties on sealed nested classes, one class per enum.
 * Each getter reads the enum's static field by a name-and-type id through that class's own
 * _members. GetObject then turns the returned local reference into a managed peer and takes the
 * reference over, so no reference is left behind. The getters keep no fields of their own, and
 * every read goes to Java. ErrorSeverity binds the type with no constants, and the outer class has
 * only its peer plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fennonia.Sdk {

	/// <summary>
	/// Managed binding over the Java class com/fennonia/sdk/FennoniaSdkConstants and the Java enums
	/// nested in it. Each enum constant is a Java object read from the enum's static field, so it
	/// can be passed wherever the SDK takes a java.lang.Object (ReportPlaybackMetric's values).
	/// Only the constants the app uses are bound.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaSdkConstants']"
	[global::Android.Runtime.Register ("com/fennonia/sdk/FennoniaSdkConstants", DoNotGenerateAcw=true)]
	public partial class FennoniaSdkConstants : global::Java.Lang.Object {

		/// <summary>
		/// Whether the ads play in the content player or in a player of their own.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaSdkConstants.AdPlayer']"
		[global::Android.Runtime.Register ("com/fennonia/sdk/FennoniaSdkConstants$AdPlayer", DoNotGenerateAcw=true)]
		public sealed partial class AdPlayer : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaSdkConstants.AdPlayer']/field[@name='SEPARATE']"
			[Register ("SEPARATE")]
			public static global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdPlayer Separate {
				get {
					// The Java field name and its type signature; a wrong signature fails the
					// field lookup when the getter runs, not at compile time.
					const string __id = "SEPARATE.Lcom/fennonia/sdk/FennoniaSdkConstants$AdPlayer;";
					// Returns a new local reference to the constant.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands that local reference to GetObject to release. A Java
					// enum constant is a single object, so repeated reads reach the same Java
					// instance.
					return global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdPlayer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Declared after the property but initialized before the first static access to the
			/// type, so Separate can use it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fennonia/sdk/FennoniaSdkConstants$AdPlayer", typeof (AdPlayer));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Internal: Java enums cannot be instantiated from outside, so wrappers are only made
			/// around handles Java hands out.
			/// </summary>
			internal AdPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Whether the ads are put in by the player (client side) or by the server.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaSdkConstants.AdType']"
		[global::Android.Runtime.Register ("com/fennonia/sdk/FennoniaSdkConstants$AdType", DoNotGenerateAcw=true)]
		public sealed partial class AdType : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaSdkConstants.AdType']/field[@name='CLIENT_SIDE']"
			[Register ("CLIENT_SIDE")]
			public static global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdType ClientSide {
				get {
					// Same read as Separate, against AdType's own _members: CLIENT_SIDE is the
					// Java field name, ClientSide the managed one.
					const string __id = "CLIENT_SIDE.Lcom/fennonia/sdk/FennoniaSdkConstants$AdType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fennonia/sdk/FennoniaSdkConstants$AdType", typeof (AdType));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Internal for the same reason as AdPlayer's constructor.
			/// </summary>
			internal AdType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// How bad a reported playback error is.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaSdkConstants.ErrorSeverity']"
		[global::Android.Runtime.Register ("com/fennonia/sdk/FennoniaSdkConstants$ErrorSeverity", DoNotGenerateAcw=true)]
		public sealed partial class ErrorSeverity : global::Java.Lang.Enum {

			/// <summary>
			/// Binds the type alone, so its constants can still arrive from Java through the
			/// internal constructor, but this class has no property to read one by name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fennonia/sdk/FennoniaSdkConstants$ErrorSeverity", typeof (ErrorSeverity));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ErrorSeverity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// The playback state the player reports as the "Fennonia.playback_state" metric.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaSdkConstants.PlayerState']"
		[global::Android.Runtime.Register ("com/fennonia/sdk/FennoniaSdkConstants$PlayerState", DoNotGenerateAcw=true)]
		public sealed partial class PlayerState : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaSdkConstants.PlayerState']/field[@name='BUFFERING']"
			[Register ("BUFFERING")]
			public static global::Com.Fennonia.Sdk.FennoniaSdkConstants.PlayerState Buffering {
				// The three PlayerState getters differ only in the field named in __id; each call
				// is a separate static field read.
				get {
					const string __id = "BUFFERING.Lcom/fennonia/sdk/FennoniaSdkConstants$PlayerState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaSdkConstants.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaSdkConstants.PlayerState']/field[@name='PLAYING']"
			[Register ("PLAYING")]
			public static global::Com.Fennonia.Sdk.FennoniaSdkConstants.PlayerState Playing {
				// PLAYING follows the same path as BUFFERING.
				get {
					const string __id = "PLAYING.Lcom/fennonia/sdk/FennoniaSdkConstants$PlayerState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaSdkConstants.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaSdkConstants.PlayerState']/field[@name='PAUSED']"
			[Register ("PAUSED")]
			public static global::Com.Fennonia.Sdk.FennoniaSdkConstants.PlayerState Paused {
				// PAUSED follows the same path as well.
				get {
					const string __id = "PAUSED.Lcom/fennonia/sdk/FennoniaSdkConstants$PlayerState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaSdkConstants.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Shared by all three getters; StaticFields caches each field ID by its id string, so
			/// each field is looked up only once.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fennonia/sdk/FennoniaSdkConstants$PlayerState", typeof (PlayerState));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal PlayerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// The outer class's own peer members, separate from those of each nested enum; no field or
		/// method is read through it here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fennonia/sdk/FennoniaSdkConstants", typeof (FennoniaSdkConstants));

		/// <summary>
		/// Like the nested classes' class_ref, this handle is owned by _members and must not be
		/// deleted by callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Protected: the outer class is only wrapped around handles from Java or reached from a
		/// subclass.
		/// </summary>
		protected FennoniaSdkConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
