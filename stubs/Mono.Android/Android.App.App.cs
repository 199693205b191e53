// Stand-in for Android.App (Mono.Android): what the app head (013) uses of Activity and
// Application, and the attributes it puts on its activity. The Android host (stubs/AndroidHost)
// plays the system: Application.Start makes the process's application from the manifest, and the
// lifecycle calls reach an activity as on the device, as Java calls through the [Register]
// connectors below (JavaHost.Call(activity, "onCreate", bundle)), on the main looper.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	public partial class Application
	{
		readonly HashSet<string> declared = new HashSet<string> ();
		readonly HashSet<string> granted = new HashSet<string> ();
		string packageName;

		/// <summary>
		/// The process start: the application of the manifest's package, with the permissions the
		/// manifest declares, its android:versionName, android:versionCode, application label and
		/// application meta-data, becomes Application.Context.
		/// </summary>
		public static Application Start (string packageName, IEnumerable<string> declaredPermissions, string versionName, int versionCode, string label,
			IDictionary<string, string> metaData)
		{
			var app = new Application { packageName = packageName, VersionName = versionName, VersionCode = versionCode, Label = label };
			foreach (var entry in metaData ?? new Dictionary<string, string> ())
				app.MetaData.PutString (entry.Key, entry.Value);
			app.declared.UnionWith (declaredPermissions ?? Enumerable.Empty<string> ());
			context = app;
			return app;
		}

		public override string PackageName => packageName;

		internal string VersionName { get; private set; }
		internal int VersionCode { get; private set; }
		internal string Label { get; private set; }
		internal Bundle MetaData { get; } = new Bundle ();

		/// <summary>The system's permission dialog: a declared permission is granted (the user allows it), any other is denied.</summary>
		internal Permission[] Request (string[] permissions)
		{
			lock (granted) {
				return permissions.Select (p => {
					if (declared.Contains (p))
						granted.Add (p);
					return granted.Contains (p) ? Permission.Granted : Permission.Denied;
				}).ToArray ();
			}
		}

		internal Permission Check (string permission)
		{
			lock (granted)
				return granted.Contains (permission) ? Permission.Granted : Permission.Denied;
		}
	}

	public partial class Activity
	{
		ScreenOrientation requestedOrientation = ScreenOrientation.Unspecified;

		/// <summary>The intent that started (or, after SetIntent, last reached) this activity.</summary>
		public virtual Intent Intent { get; set; }

		public Application Application => Application.Context as Application;

		public override Context ApplicationContext => Application.Context;

		/// <summary>The orientation asked of the system; the display turns to follow it (Android.Views.Display).</summary>
		public virtual ScreenOrientation RequestedOrientation {
			get => requestedOrientation;
			set {
				requestedOrientation = value;
				Android.Views.Display.Default.Follow (value);
			}
		}

		public void RunOnUiThread (Action action) => new Handler (Looper.MainLooper).Post (action);

		/// <summary>Shows the system's permission dialog; its answer arrives later in OnRequestPermissionsResult on the main thread.</summary>
		public void RequestPermissions (string[] permissions, int requestCode)
		{
			var results = (Application.Context as Application)?.Request (permissions) ?? permissions.Select (p => Permission.Denied).ToArray ();
			RunOnUiThread (() => Java.Interop.JavaHost.Call (this, "onRequestPermissionsResult", requestCode, permissions, results.Select (r => (int) r).ToArray ()));
		}

		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		[Register ("onResume", "()V", "GetOnResumeHandler")]
		protected virtual void OnResume ()
		{
		}

		[Register ("onPause", "()V", "GetOnPauseHandler")]
		protected virtual void OnPause ()
		{
		}

		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		protected virtual void OnDestroy ()
		{
		}

		[Register ("onNewIntent", "(Landroid/content/Intent;)V", "GetOnNewIntent_Landroid_content_Intent_Handler")]
		protected virtual void OnNewIntent (Intent intent)
		{
		}

		[Register ("onRequestPermissionsResult", "(I[Ljava/lang/String;[I)V", "GetOnRequestPermissionsResult_IarrayLjava_lang_String_arrayIHandler")]
		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
		}

		// The connectors: the Java side's lifecycle calls run the managed overrides, as the
		// generated Mono.Android bindings do.
		delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr native__this);
		delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr native__this, IntPtr p0);
		delegate void _JniMarshal_PPILL_V (IntPtr jnienv, IntPtr native__this, int p0, IntPtr p1, IntPtr p2);

		static Activity Self (IntPtr native__this) => Java.Lang.Object.GetObject<Activity> (native__this, JniHandleOwnership.DoNotTransfer);

		static Delegate GetOnCreate_Landroid_os_Bundle_Handler () =>
			(_JniMarshal_PPL_V) ((env, self, bundle) => Self (self).OnCreate (Java.Lang.Object.GetObject<Bundle> (bundle, JniHandleOwnership.DoNotTransfer)));

		static Delegate GetOnResumeHandler () => (_JniMarshal_PP_V) ((env, self) => Self (self).OnResume ());

		static Delegate GetOnPauseHandler () => (_JniMarshal_PP_V) ((env, self) => Self (self).OnPause ());

		static Delegate GetOnDestroyHandler () => (_JniMarshal_PP_V) ((env, self) => Self (self).OnDestroy ());

		static Delegate GetOnNewIntent_Landroid_content_Intent_Handler () =>
			(_JniMarshal_PPL_V) ((env, self, intent) => Self (self).OnNewIntent (Java.Lang.Object.GetObject<Intent> (intent, JniHandleOwnership.DoNotTransfer)));

		static Delegate GetOnRequestPermissionsResult_IarrayLjava_lang_String_arrayIHandler () =>
			(_JniMarshal_PPILL_V) ((env, self, requestCode, permissions, results) => Self (self).OnRequestPermissionsResult (requestCode,
				(string[]) JNIEnv.GetArray (permissions, JniHandleOwnership.DoNotTransfer, typeof (string)),
				((int[]) JNIEnv.GetArray (results, JniHandleOwnership.DoNotTransfer, typeof (int))).Select (r => (Permission) r).ToArray ()));
	}

	/// <summary>Xamarin.Android's [Activity]: read at build time to write the manifest's activity entry.</summary>
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Icon { get; set; }
		public string RoundIcon { get; set; }
		public string Label { get; set; }
		public string Name { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}

	/// <summary>Xamarin.Android's [IntentFilter], continued: the categories and data of the filter.</summary>
	public sealed partial class IntentFilterAttribute
	{
		public string[] Categories { get; set; }
		public string DataScheme { get; set; }
		public string DataHost { get; set; }
	}
}
