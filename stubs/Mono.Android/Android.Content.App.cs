// Stand-in for Android.Content (Mono.Android): what the app head (013) uses of Context and
// Intent. A context answers for the process's application (Application.Start): its package,
// its permissions and its system services. Activities started from the app are kept in
// Context.StartedActivities, for the host to show.
using System;
using System.Collections.Generic;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Content
{
	public partial class Context
	{
		static readonly List<Intent> started = new List<Intent> ();

		public virtual Context ApplicationContext => Android.App.Application.Context;

		public virtual string PackageName => ReferenceEquals (Android.App.Application.Context, this) ? null : Android.App.Application.Context.PackageName;

		public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.App;

		/// <summary>The system service of that name ("location"), or null.</summary>
		public virtual Java.Lang.Object GetSystemService (string name) =>
			name == LocationService ? Android.Locations.LocationManager.Instance : null;

		public const string LocationService = "location";

		public virtual Permission CheckSelfPermission (string permission) =>
			(Android.App.Application.Context as Android.App.Application)?.Check (permission) ?? Permission.Denied;

		public virtual void StartActivity (Intent intent)
		{
			lock (started)
				started.Add (intent);
		}

		/// <summary>Stand-in only: the intents the app asked the system to start, oldest first.</summary>
		public static IReadOnlyList<Intent> StartedActivities {
			get { lock (started) return started.ToArray (); }
		}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

		readonly List<string> categories = new List<string> ();

		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		/// <summary>An explicit intent for a component of this app.</summary>
		public Intent (Context packageContext, Type type)
		{
			Component = type;
		}

		public Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string DataString => Data?.ToString ();
		public ActivityFlags Flags { get; set; }
		public Type Component { get; }
		public ICollection<string> Categories => categories;

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent AddCategory (string category)
		{
			categories.Add (category);
			return this;
		}

		public Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			return this;
		}

		public override string ToString () =>
			"Intent { " + (Action != null ? "act=" + Action + " " : "") + (Data != null ? "dat=" + Data + " " : "") +
			(Component != null ? "cmp=" + Component.FullName + " " : "") + (Flags != 0 ? "flg=" + Flags + " " : "") + "}";
	}

	[Flags]
	public enum ActivityFlags
	{
		ClearTop = 0x4000000,
		SingleTop = 0x20000000,
		NewTask = 0x10000000,
	}
}
