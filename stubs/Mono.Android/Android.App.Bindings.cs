// Stand-in for Android.App (Mono.Android), continued: what the push binding (007) names beyond
// Android.App.cs.
using System;

namespace Android.App
{
	/// <summary>
	/// Declares the intents a service or activity receives; the build writes it into the app's
	/// manifest. There is no manifest here: it is read by nothing.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; }

		public int Priority { get; set; }
	}
}
