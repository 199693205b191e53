/*
 * Wraps a sealed Java class through JNI so managed code can create and read its instances. The
 * 12-argument constructor packs its arguments in signature order and creates the Java object, and
 * each property getter calls one Java getter, named by a "name.signature" key, and converts the
 * result. Every member goes through the one static _members table, which holds this class's Java
 * type and its instance and static member lookups. Neither side converts values: seconds and
 * milliseconds forms come from separate Java getters.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace AlroNo.Android.Api.Common {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/api/common/ConnectionState", DoNotGenerateAcw=true)]
	public sealed class ConnectionState : global::Java.Lang.Object {

		/// <summary>
		/// Hands the base class this type's own peer table, so inherited JNI helpers act on this
		/// Java class and not on java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, gives the runtime this binding's Java class and managed
		/// type, to compare against the runtime type of an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java reference; transfer tells whether this wrapper takes
		/// over, and later releases, the passed handle.
		/// </summary>
		internal ConnectionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The one per-class table keyed by the JNI class name; the constructor, the getters and
		/// Null all resolve members through it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/newrelic/agent/android/api/common/ConnectionState", typeof (ConnectionState));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Each read fetches the Java static field again. TransferLocalRef hands the returned local
		/// reference to GetObject, which wraps or releases it.
		/// </summary>
		[global::Android.Runtime.Register ("NULL")]
		public static global::AlroNo.Android.Api.Common.ConnectionState Null {
			get {
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Api.Common.ConnectionState> (_members.StaticFields.GetObjectValue ("NULL.Lcom/newrelic/agent/android/api/common/ConnectionState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/constructor[@name='ConnectionState' and count(parameter)=12 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='java.util.concurrent.TimeUnit'] and parameter[6][@type='long'] and parameter[7][@type='java.util.concurrent.TimeUnit'] and parameter[8][@type='long'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='boolean'] and parameter[12][@type='int']]"
		[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/String;JJLjava/util/concurrent/TimeUnit;JLjava/util/concurrent/TimeUnit;JIIZI)V", "")]
		public unsafe ConnectionState (global::Java.Lang.Object dataToken, string crossProcessId, long serverTimestamp, long harvestInterval, global::Java.Util.Concurrent.TimeUnit harvestIntervalTimeUnit, long maxTransactionAge, global::Java.Util.Concurrent.TimeUnit maxTransactionAgeTimeUnit, long maxTransactionCount, int stackTraceLimit, int responseBodyLimit, bool collectingNetworkerrors, int errorLimit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this managed object is being attached to an existing Java
			// instance; returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference owned by this constructor, so the finally block
			// deletes it whether creation succeeds or throws.
			IntPtr native_crossProcessId = JNIEnv.NewString (crossProcessId);
			try {
				// Slot order must match the JNI signature: Object, String, J, J, TimeUnit, J,
				// TimeUnit, J, I, I, Z, I, which is 12 slots for 12 parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				// A null managed argument is passed as a null Java reference (IntPtr.Zero) and not
				// dereferenced.
				__args [0] = new JniArgumentValue (dataToken == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataToken).Handle);
				__args [1] = new JniArgumentValue (native_crossProcessId);
				__args [2] = new JniArgumentValue (serverTimestamp);
				__args [3] = new JniArgumentValue (harvestInterval);
				__args [4] = new JniArgumentValue (harvestIntervalTimeUnit == null ? IntPtr.Zero : ((global::Java.Lang.Object) harvestIntervalTimeUnit).Handle);
				__args [5] = new JniArgumentValue (maxTransactionAge);
				__args [6] = new JniArgumentValue (maxTransactionAgeTimeUnit == null ? IntPtr.Zero : ((global::Java.Lang.Object) maxTransactionAgeTimeUnit).Handle);
				__args [7] = new JniArgumentValue (maxTransactionCount);
				__args [8] = new JniArgumentValue (stackTraceLimit);
				__args [9] = new JniArgumentValue (responseBodyLimit);
				__args [10] = new JniArgumentValue (collectingNetworkerrors);
				__args [11] = new JniArgumentValue (errorLimit);
				// Start creates the Java object for the runtime type, SetHandle binds it to this
				// wrapper and takes over its local reference, and Finish completes construction
				// using that handle, so the three calls run in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/lang/String;JJLjava/util/concurrent/TimeUnit;JLjava/util/concurrent/TimeUnit;JIIZI)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/lang/String;JJLjava/util/concurrent/TimeUnit;JLjava/util/concurrent/TimeUnit;JIIZI)V", this, __args);
			} finally {
				// Runs even if creation throws, so the string's local reference is never kept.
				JNIEnv.DeleteLocalRef (native_crossProcessId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getCrossProcessId' and count(parameter)=0]"
		public unsafe string CrossProcessId {
			// The Java method is found by the key "getCrossProcessId" plus its signature; the same
			// pattern holds for every getter below.
			[Register ("getCrossProcessId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCrossProcessId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned local reference is converted to a C# string and, with
				// TransferLocalRef, released by the conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getDataToken' and count(parameter)=0]"
		public unsafe global::Java.Lang.Object DataToken {
			// Returns whatever Java object the instance holds, wrapped as a plain
			// Java.Lang.Object; a null Java result gives a zero handle.
			[Register ("getDataToken", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getDataToken.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getErrorLimit' and count(parameter)=0]"
		public unsafe int ErrorLimit {
			[Register ("getErrorLimit", "()I", "")]
			get {
				const string __id = "getErrorLimit.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getHarvestIntervalInMilliseconds' and count(parameter)=0]"
		public unsafe long HarvestIntervalInMilliseconds {
			// Read straight from Java; the managed side does not derive it from
			// HarvestIntervalInSeconds, and the two values come from separate JNI calls.
			[Register ("getHarvestIntervalInMilliseconds", "()J", "")]
			get {
				const string __id = "getHarvestIntervalInMilliseconds.()J";
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getHarvestIntervalInSeconds' and count(parameter)=0]"
		public unsafe long HarvestIntervalInSeconds {
			[Register ("getHarvestIntervalInSeconds", "()J", "")]
			get {
				const string __id = "getHarvestIntervalInSeconds.()J";
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='isCollectingNetworkErrors' and count(parameter)=0]"
		public unsafe bool IsCollectingNetworkErrors {
			// JNI type Z maps to bool.
			[Register ("isCollectingNetworkErrors", "()Z", "")]
			get {
				const string __id = "isCollectingNetworkErrors.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getMaxTransactionAgeInMilliseconds' and count(parameter)=0]"
		public unsafe long MaxTransactionAgeInMilliseconds {
			// As with the harvest interval, the milliseconds and seconds forms are two independent
			// Java calls.
			[Register ("getMaxTransactionAgeInMilliseconds", "()J", "")]
			get {
				const string __id = "getMaxTransactionAgeInMilliseconds.()J";
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getMaxTransactionAgeInSeconds' and count(parameter)=0]"
		public unsafe long MaxTransactionAgeInSeconds {
			[Register ("getMaxTransactionAgeInSeconds", "()J", "")]
			get {
				const string __id = "getMaxTransactionAgeInSeconds.()J";
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getMaxTransactionCount' and count(parameter)=0]"
		public unsafe long MaxTransactionCount {
			// The Java getter returns J (64-bit), matching the long passed to the constructor.
			[Register ("getMaxTransactionCount", "()J", "")]
			get {
				const string __id = "getMaxTransactionCount.()J";
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getResponseBodyLimit' and count(parameter)=0]"
		public unsafe int ResponseBodyLimit {
			// JNI type I, a 32-bit int, matching the int taken by the constructor.
			[Register ("getResponseBodyLimit", "()I", "")]
			get {
				const string __id = "getResponseBodyLimit.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getServerTimestamp' and count(parameter)=0]"
		public unsafe long ServerTimestamp {
			// Returned as a raw 64-bit value; its unit is not fixed by this wrapper.
			[Register ("getServerTimestamp", "()J", "")]
			get {
				const string __id = "getServerTimestamp.()J";
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.common']/class[@name='ConnectionState']/method[@name='getStackTraceLimit' and count(parameter)=0]"
		public unsafe int StackTraceLimit {
			// JNI type I, a 32-bit int, matching the int taken by the constructor.
			[Register ("getStackTraceLimit", "()I", "")]
			get {
				const string __id = "getStackTraceLimit.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

	}
}
