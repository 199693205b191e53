// Stand-in for Android.OS (Mono.Android): the types the bindings name.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
		/// <summary>
		/// Handle constructor only; Android's Bundle also has a parameterless one.
		/// </summary>
		public Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/os/Messenger", DoNotGenerateAcw = true)]
	public sealed class Messenger : Java.Lang.Object
	{
		public Messenger (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/os/ConditionVariable", DoNotGenerateAcw = true)]
	public class ConditionVariable : Java.Lang.Object
	{
		public ConditionVariable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
