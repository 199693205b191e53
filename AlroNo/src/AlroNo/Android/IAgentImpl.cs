/*
 * Declares, as a managed interface, the Java agent implementation type. It has read-only
 * properties for the agent's information, limits and state, and methods that start, stop and
 * disable the agent, add or merge transaction data and update saved connection data. Each member's
 * Register attribute gives the Java method name, its JNI descriptor and a connector on
 * IAgentImplInvoker in the AlroNo assembly. That invoker is where calls on a wrapped Java object
 * and the JNI entry points of a managed implementation come from.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android
{
	/// <summary>
	/// The agent implementation behind Agent.Impl: the members IAgentImplInvoker calls on the Java
	/// object and NullAgentImpl answers when no agent runs.
	/// </summary>
	[Register ("com/newrelic/agent/android/AgentImpl", "", "AlroNo.Android.IAgentImplInvoker")]
	public partial interface IAgentImpl : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// Only a getter is bound, mapped from getAndClearTransactionData with descriptor
		/// ()Ljava/util/List;, so the Java list reaches managed code as an IList of
		/// TransactionData.
		/// </summary>
		global::System.Collections.Generic.IList<AlroNo.Android.Api.Common.TransactionData> AndClearTransactionData {
			[Register ("getAndClearTransactionData", "()Ljava/util/List;", "GetGetAndClearTransactionDataHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")] get;
		}

		global::AlroNo.Android.Harvests.ApplicationInformation ApplicationInformation {
			[Register ("getApplicationInformation", "()Lcom/newrelic/agent/android/harvest/ApplicationInformation;", "GetGetApplicationInformationHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")] get;
		}

		global::Com.Newrelic.Agent.Android.Connectivity.CatFacade CatFacade {
			[Register ("getCatFacade", "()Lcom/newrelic/agent/android/connectivity/CatFacade;", "GetGetCatFacadeHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")] get;
		}

		/// <summary>
		/// The Ljava/lang/String; descriptor makes the Java string arrive as a managed string; a
		/// null from Java stays null.
		/// </summary>
		string CrossProcessId {
			[Register ("getCrossProcessId", "()Ljava/lang/String;", "GetGetCrossProcessIdHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")] get;
		}

		global::AlroNo.Android.Harvests.DeviceInformation DeviceInformation {
			[Register ("getDeviceInformation", "()Lcom/newrelic/agent/android/harvest/DeviceInformation;", "GetGetDeviceInformationHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")] get;
		}

		global::AlroNo.Android.Utils.IEncoder Encoder {
			[Register ("getEncoder", "()Lcom/newrelic/agent/android/util/Encoder;", "GetGetEncoderHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")] get;
		}

		global::AlroNo.Android.Harvests.EnvironmentInformation EnvironmentInformation {
			[Register ("getEnvironmentInformation", "()Lcom/newrelic/agent/android/harvest/EnvironmentInformation;", "GetGetEnvironmentInformationHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")] get;
		}

		/// <summary>
		/// Descriptor ()Z: a Java boolean, mapped to bool.
		/// </summary>
		bool IsDisabled {
			[Register ("isDisabled", "()Z", "GetIsDisabledHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")] get;
		}

		bool IsInstantApp {
			[Register ("isInstantApp", "()Z", "GetIsInstantAppHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")] get;
		}

		string NetworkCarrier {
			[Register ("getNetworkCarrier", "()Ljava/lang/String;", "GetGetNetworkCarrierHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")] get;
		}

		string NetworkWanType {
			[Register ("getNetworkWanType", "()Ljava/lang/String;", "GetGetNetworkWanTypeHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")] get;
		}

		int ResponseBodyLimit {
			[Register ("getResponseBodyLimit", "()I", "GetGetResponseBodyLimitHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")] get;
		}

		long SessionDurationMillis {
			[Register ("getSessionDurationMillis", "()J", "GetGetSessionDurationMillisHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")] get;
		}

		int StackTraceLimit {
			[Register ("getStackTraceLimit", "()I", "GetGetStackTraceLimitHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")] get;
		}

		/// <summary>
		/// Takes one TransactionData and returns nothing, per the (Lcom/.../TransactionData;)V
		/// descriptor.
		/// </summary>
		[Register ("addTransactionData", "(Lcom/newrelic/agent/android/api/common/TransactionData;)V", "GetAddTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_Handler:AlroNo.Android.IAgentImplInvoker, AlroNo")]
		void AddTransactionData (AlroNo.Android.Api.Common.TransactionData p0);

		[Register ("disable", "()V", "GetDisableHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")]
		void Disable ();

		[Register ("hasReachableNetworkConnection", "(Ljava/lang/String;)Z", "GetHasReachableNetworkConnection_Ljava_lang_String_Handler:AlroNo.Android.IAgentImplInvoker, AlroNo")]
		bool HasReachableNetworkConnection (string p0);

		/// <summary>
		/// The managed list is handed to Java as a java.util.List, as the (Ljava/util/List;)V
		/// descriptor requires.
		/// </summary>
		[Register ("mergeTransactionData", "(Ljava/util/List;)V", "GetMergeTransactionData_Ljava_util_List_Handler:AlroNo.Android.IAgentImplInvoker, AlroNo")]
		void MergeTransactionData (global::System.Collections.Generic.IList<AlroNo.Android.Api.Common.TransactionData> p0);

		/// <summary>
		/// Two string arguments, descriptor (Ljava/lang/String;Ljava/lang/String;)V; they are
		/// passed in the Java method's parameter order.
		/// </summary>
		[Register ("setLocation", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetLocation_Ljava_lang_String_Ljava_lang_String_Handler:AlroNo.Android.IAgentImplInvoker, AlroNo")]
		void SetLocation (string p0, string p1);

		[Register ("start", "()V", "GetStartHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")]
		void Start ();

		[Register ("stop", "()V", "GetStopHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")]
		void Stop ();

		/// <summary>
		/// The only command method that returns a value: a Java boolean, per ()Z.
		/// </summary>
		[Register ("updateSavedConnectInformation", "()Z", "GetUpdateSavedConnectInformationHandler:AlroNo.Android.IAgentImplInvoker, AlroNo")]
		bool UpdateSavedConnectInformation ();
	} // IAgentImpl
}
