/*
 * Exposes a Java class of architecture ids to .NET. Two sbyte constants hold the ids, Armv7 as 0
 * and Arm64 as 1. Names reads a static String[] field from Java, and Name(int) calls a static Java
 * method. Both go through the shared _members lookup table, which is built once for the class.
 * Instances are only made by wrapping a Java reference that already exists.
 */
using System;
using Java.Interop;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Newrelic.Mobile.Fbs.Ios
{
	/// <summary>
	/// Represents the <c>com.newrelic.mobile.fbs.ios.Arch</c> native class.
	/// </summary>
	[global::Android.Runtime.Register (
		"com/newrelic/mobile/fbs/ios/Arch", DoNotGenerateAcw = true)]
	public sealed partial class Arch : Java.Lang.Object
	{
		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Arch.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Arch']/field[@name='Arm64']" />
		[Register ("arm64")]
		public const sbyte Arm64 = (sbyte) 1;
		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Arch.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Arch']/field[@name='Armv7']" />
		[Register ("armv7")]
		public const sbyte Armv7 = (sbyte) 0;

		[Register ("names")]
		public static IList<string> Names {
		get {
			// Reads the Java field again on each access and converts it to a managed list.
			// TransferLocalRef hands the field's local reference to the conversion so that it is
			// released afterwards.
			return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
		}
		}

		/// <summary>
		/// Binds the JNI class name to this type once. Every field, method and class-handle lookup
		/// here goes through it, so the name must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/mobile/fbs/ios/Arch", typeof (Arch));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <include file="JavaDocComments/com.newrelic.mobile.fbs.ios.Arch.xml" path="/api/package[@name='com.newrelic.mobile.fbs.ios']/class[@name='Arch']/method[@name='name' and count(parameter)=1 and parameter[1][@type='int']]" />
		[Register ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe string Name (int e)
		{
			// The key is the member name plus its JNI signature: one int in, a String out. The
			// sbyte constants widen to int implicitly, so passing Arm64 sends 1.
			const string __id = "name.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (e);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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

		internal Arch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
