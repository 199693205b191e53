using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Analytics
{
	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/analytics/AnalyticAttribute", DoNotGenerateAcw=true)]
	public class AnalyticAttribute : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/analytics/AnalyticAttribute", typeof (AnalyticAttribute));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AnalyticAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// The base of the bound event classes (custom, user action, network request); they use none of
	/// its members.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/analytics/AnalyticsEvent", DoNotGenerateAcw=true)]
	public class AnalyticsEvent : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/analytics/AnalyticsEvent", typeof (AnalyticsEvent));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AnalyticsEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[Register ("com/newrelic/agent/android/analytics/AnalyticsController", "", "Com.Newrelic.Agent.Android.Analytics.IAnalyticsControllerInvoker")]
	public partial interface IAnalyticsController : IJavaObject, IDisposable, IJavaPeerable
	{
	} // IAnalyticsController

	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[Register ("com/newrelic/agent/android/analytics/EventManager", "", "Com.Newrelic.Agent.Android.Analytics.IEventManagerInvoker")]
	public partial interface IEventManager : IJavaObject, IDisposable, IJavaPeerable
	{
	} // IEventManager

	[global::Android.Runtime.Register ("com/newrelic/agent/android/analytics/EventManager", DoNotGenerateAcw=true)]
	internal class IEventManagerInvoker : global::Java.Lang.Object, IEventManager {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/analytics/EventManager", typeof (IEventManagerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IEventManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
