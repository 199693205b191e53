// Stand-in for Xamarin.Forms.Forms of Xamarin.Forms' Android platform: SetFlags and Init. Init
// gives the served Xamarin.Forms core what the device's Forms.Init gives it: the platform
// services (RuntimePlatform "Android", the loaded assemblies, where DependencyService finds the
// [assembly: Dependency] registrations, the main looper as dispatcher, timers and the animation
// ticker), the idiom (a phone), the flags set before it and the renderers the assemblies export.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;
using AndroidContext = global::Android.Content.Context;
using Bundle = global::Android.OS.Bundle;
using Handler = global::Android.OS.Handler;
using Looper = global::Android.OS.Looper;

namespace Xamarin.Forms
{
	public static class Forms
	{
		static IReadOnlyList<string> s_flags = new List<string> ().AsReadOnly ();

		public static bool IsInitialized { get; private set; }

		public static AndroidContext Context { get; private set; }

		/// <summary>As on the device, each call replaces the flags of the one before; Init hands them to the core.</summary>
		public static void SetFlags (params string[] flags)
		{
			if (IsInitialized)
				throw new InvalidOperationException ($"{nameof (SetFlags)} must be called before {nameof (Init)}");
			s_flags = flags.ToList ().AsReadOnly ();
		}

		public static void Init (AndroidContext activity, Bundle bundle)
		{
			Context = activity;
			if (IsInitialized)
				return;
			Device.PlatformServices = new AndroidPlatformServices ();
			Device.SetIdiom (TargetIdiom.Phone);
			Device.SetFlags (s_flags);
			// The renderers the loaded assemblies export, as the device's Forms.Init registers them.
			Registrar.RegisterAll (new[] { typeof (ExportRendererAttribute) });
			IsInitialized = true;
		}

		sealed class AndroidPlatformServices : IPlatformServices
		{
			static readonly HttpClient Http = new HttpClient ();

			static Handler Main => new Handler (Looper.MainLooper);

			public bool IsInvokeRequired => Looper.MyLooper () != Looper.MainLooper;

			public string RuntimePlatform => Device.Android;

			public OSAppTheme RequestedTheme => OSAppTheme.Light;

			public void BeginInvokeOnMainThread (Action action) => Main.Post (action);

			public Ticker CreateTicker () => new AndroidTicker ();

			public Assembly[] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();

			public string GetHash (string input) => GetMD5Hash (input);

			public string GetMD5Hash (string input)
			{
				using var md5 = MD5.Create ();
				return string.Concat (md5.ComputeHash (Encoding.UTF8.GetBytes (input)).Select (b => b.ToString ("x2")));
			}

			/// <summary>Android's text sizes, in scaled pixels.</summary>
			public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
			{
				switch (size) {
				case NamedSize.Micro: return 10;
				case NamedSize.Small: return 14;
				case NamedSize.Medium: return 17;
				case NamedSize.Large: return 22;
				case NamedSize.Body: return 16;
				case NamedSize.Caption: return 12;
				case NamedSize.Header: return 96;
				case NamedSize.Title: return 24;
				case NamedSize.Subtitle: return 16;
				default: return 14;
				}
			}

			public Color GetNamedColor (string name) => Color.Default;

			public async Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken)
			{
				var response = await Http.GetAsync (uri, cancellationToken).ConfigureAwait (false);
				return response.IsSuccessStatusCode ? await response.Content.ReadAsStreamAsync ().ConfigureAwait (false) : null;
			}

			public IIsolatedStorageFile GetUserStoreForApplication () =>
				throw new NotSupportedException ("The app keeps no Xamarin.Forms application properties.");

			public void OpenUriAction (Uri uri)
			{
				var intent = new global::Android.Content.Intent (global::Android.Content.Intent.ActionView, global::Android.Net.Uri.Parse (uri.OriginalString));
				intent.AddFlags (global::Android.Content.ActivityFlags.NewTask);
				global::Android.App.Application.Context.StartActivity (intent);
			}

			/// <summary>The callback runs on the main looper after each interval, for as long as it returns true.</summary>
			public void StartTimer (TimeSpan interval, Func<bool> callback)
			{
				Action tick = null;
				tick = () => {
					if (callback ())
						Main.PostDelayed (tick, (long) interval.TotalMilliseconds);
				};
				Main.PostDelayed (tick, (long) interval.TotalMilliseconds);
			}

			public void QuitApplication ()
			{
				// Android has no call for an app to quit itself; Xamarin.Forms does nothing here.
			}

			public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest ();
		}

		/// <summary>The animation ticker: about 60 signals a second on the main looper while enabled.</summary>
		sealed class AndroidTicker : Ticker
		{
			Timer timer;

			protected override void EnableTimer ()
			{
				timer = new Timer (_ => Main.Post (() => SendSignals ()), null, 16, 16);
			}

			protected override void DisableTimer ()
			{
				timer?.Dispose ();
				timer = null;
			}

			static Handler Main => new Handler (Looper.MainLooper);
		}
	}
}
