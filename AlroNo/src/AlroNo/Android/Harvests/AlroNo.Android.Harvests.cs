using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Harvests
{
	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/ActivitySighting", DoNotGenerateAcw=true)]
	public class ActivitySighting : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/ActivitySighting", typeof (ActivitySighting));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ActivitySighting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/AgentHealthException", DoNotGenerateAcw=true)]
	public class AgentHealthException : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/AgentHealthException", typeof (AgentHealthException));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AgentHealthException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/ApplicationInformation", DoNotGenerateAcw=true)]
	public class ApplicationInformation : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/ApplicationInformation", typeof (ApplicationInformation));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ApplicationInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/ConnectInformation", DoNotGenerateAcw=true)]
	public class ConnectInformation : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/ConnectInformation", typeof (ConnectInformation));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ConnectInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/DeviceInformation", DoNotGenerateAcw=true)]
	public class DeviceInformation : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/DeviceInformation", typeof (DeviceInformation));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DeviceInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/HarvestConfiguration", DoNotGenerateAcw=true)]
	public class HarvestConfiguration : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/HarvestConfiguration", typeof (HarvestConfiguration));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HarvestConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/HarvestConnection", DoNotGenerateAcw=true)]
	public class HarvestConnection : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/HarvestConnection", typeof (HarvestConnection));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HarvestConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/HarvestData", DoNotGenerateAcw=true)]
	public class HarvestData : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/HarvestData", typeof (HarvestData));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HarvestData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/HarvestTimer", DoNotGenerateAcw=true)]
	public class HarvestTimer : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/HarvestTimer", typeof (HarvestTimer));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HarvestTimer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/Harvester", DoNotGenerateAcw=true)]
	public class Harvester : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/Harvester", typeof (Harvester));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Harvester (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/HttpError", DoNotGenerateAcw=true)]
	public class HttpError : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/HttpError", typeof (HttpError));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HttpError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
