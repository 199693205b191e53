/*
 * Binds a Java logging interface with one method per severity that takes a message string, an
 * error overload that also takes a Throwable, and an integer level property. All members map to
 * Java names through Register, which makes them callable on Java logger objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Logging
{
	[Register ("com/newrelic/agent/android/logging/AgentLog", "", "AlroNo.Android.Logging.IAgentLogInvoker")]
	public partial interface IAgentLog : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The descriptor (Ljava/lang/String;)V means one string argument and a void return. Most
		/// logging methods here share this descriptor.
		/// </summary>
		[Register ("audit", "(Ljava/lang/String;)V", "GetAudit_Ljava_lang_String_Handler:AlroNo.Android.Logging.IAgentLogInvoker, AlroNo.Android")]
		void Audit (string p0);

		[Register ("debug", "(Ljava/lang/String;)V", "GetDebug_Ljava_lang_String_Handler:AlroNo.Android.Logging.IAgentLogInvoker, AlroNo.Android")]
		void Debug (string p0);

		[Register ("error", "(Ljava/lang/String;)V", "GetError_Ljava_lang_String_Handler:AlroNo.Android.Logging.IAgentLogInvoker, AlroNo.Android")]
		void Error (string p0);

		/// <summary>
		/// This overload is told apart from the other error method by its JNI descriptor, which
		/// adds a Java Throwable argument. .NET exceptions must be wrapped as Java Throwables to be
		/// passed here.
		/// </summary>
		[Register ("error", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetError_Ljava_lang_String_Ljava_lang_Throwable_Handler:AlroNo.Android.Logging.IAgentLogInvoker, AlroNo.Android")]
		void Error (string p0, global::Java.Lang.Throwable p1);

		int Level {
			[Register ("getLevel", "()I", "GetGetLevelHandler:AlroNo.Android.Logging.IAgentLogInvoker, AlroNo.Android")] get;
			[Register ("setLevel", "(I)V", "GetSetLevel_IHandler:AlroNo.Android.Logging.IAgentLogInvoker, AlroNo.Android")] set;
		}

		[Register ("info", "(Ljava/lang/String;)V", "GetInfo_Ljava_lang_String_Handler:AlroNo.Android.Logging.IAgentLogInvoker, AlroNo.Android")]
		void Info (string p0);

		[Register ("verbose", "(Ljava/lang/String;)V", "GetVerbose_Ljava_lang_String_Handler:AlroNo.Android.Logging.IAgentLogInvoker, AlroNo.Android")]
		void Verbose (string p0);

		[Register ("warning", "(Ljava/lang/String;)V", "GetWarning_Ljava_lang_String_Handler:AlroNo.Android.Logging.IAgentLogInvoker, AlroNo.Android")]
		void Warning (string p0);
	}
}
