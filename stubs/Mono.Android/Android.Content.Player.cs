// Stand-in for Android.Content and Android.Content.PM (Mono.Android), continued: what the app
// head's player (013 VideoPlayer) reads of the installed app (its package info, label and
// version from the manifest the Android host started it with) and the content resolver the
// secure settings are read through.
using System;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Content
{
	public partial class Context
	{
		public virtual PackageManager PackageManager => PackageManager.Instance;

		public virtual ContentResolver ContentResolver => ContentResolver.Instance;

		public virtual ApplicationInfo ApplicationInfo => PackageManager.Instance.GetApplicationInfo (PackageName);
	}

	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public sealed class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver Instance = new ContentResolver ();
	}
}

namespace Android.Content.PM
{
	/// <summary>The system's package manager; it knows the one app installed here (Application.Start).</summary>
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public sealed class PackageManager : Java.Lang.Object
	{
		internal static readonly PackageManager Instance = new PackageManager ();

		/// <summary>A package that is not installed throws PackageManager.NameNotFoundException.</summary>
		public PackageInfo GetPackageInfo (string packageName, int flags)
		{
			var app = Installed (packageName);
			return new PackageInfo { PackageName = app.PackageName, VersionName = app.VersionName, VersionCode = app.VersionCode, ApplicationInfo = GetApplicationInfo (packageName) };
		}

		internal ApplicationInfo GetApplicationInfo (string packageName) => GetApplicationInfo (packageName, 0);

		/// <summary>With PackageInfoFlags.MetaData the info carries the application's meta-data.</summary>
		public ApplicationInfo GetApplicationInfo (string packageName, PackageInfoFlags flags)
		{
			var app = Installed (packageName);
			return new ApplicationInfo { PackageName = app.PackageName, Label = app.Label, MetaData = flags.HasFlag (PackageInfoFlags.MetaData) ? app.MetaData : null };
		}

		static Android.App.Application Installed (string packageName)
		{
			var app = Android.App.Application.Context as Android.App.Application;
			if (app == null || packageName == null || app.PackageName != packageName)
				throw new NameNotFoundException (packageName);
			return app;
		}

		public class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException (string name) : base (name)
			{
			}
		}
	}

	[System.Flags]
	public enum PackageInfoFlags
	{
		MetaData = 128,
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public sealed class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; internal set; }
		public string VersionName { get; internal set; }
		public int VersionCode { get; internal set; }
		public ApplicationInfo ApplicationInfo { get; internal set; }
	}

	[Register ("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
	public sealed class ApplicationInfo : Java.Lang.Object
	{
		public string PackageName { get; internal set; }
		internal string Label { get; set; }
		public Android.OS.Bundle MetaData { get; internal set; }

		/// <summary>The application's label (android:label), or its package name when it has none.</summary>
		public string LoadLabel (PackageManager pm) => string.IsNullOrEmpty (Label) ? PackageName : Label;
	}
}
