// The Android system's part in running the app head (013), and no more: at process start it reads
// the app's manifest, installs the Java side of the SDKs the app binds (JavaHost.Register), makes
// the application (Application.Start, with the manifest's package, permissions, version, label and
// meta-data) and lets the push SDK take off; then it makes the manifest's launcher activity and
// drives its lifecycle. A lifecycle call reaches the activity as on the device: a Java call
// (onCreate, onResume, ...) into the managed peer, run on the main looper.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.PortableExecutable;
using System.Reflection.Metadata;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Interop;

namespace AndroidHost
{
    public sealed class AppHost
    {
        static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        AppHost(string package, Activity activity)
        {
            Package = package;
            Activity = activity;
        }

        public string Package { get; }

        /// <summary>The launcher activity.</summary>
        public Activity Activity { get; }

        /// <summary>
        /// Starts the app's process from its manifest (by default the one built beside the app)
        /// and makes its launcher activity, started by the launcher's intent.
        /// </summary>
        public static AppHost Start(string manifestPath = null)
        {
            manifestPath ??= Path.Combine(AppContext.BaseDirectory, "Properties", "AndroidManifest.xml");
            var manifest = XDocument.Load(manifestPath).Root;
            var package = (string)manifest.Attribute("package");
            var permissions = manifest.Elements("uses-permission").Select(p => (string)p.Attribute(AndroidNs + "name"));

            var appTypes = AppAssemblies().SelectMany(a => a.GetExportedTypes()).ToList();

            JavaHost.Register(typeof(SignInSdk.AccessEnabler).Assembly);
            JavaHost.Register(typeof(FennoniaSdk.FennoniaAnalytics).Assembly);
            JavaHost.Register(typeof(ElnoNix.UAirship).Assembly);

            var app = manifest.Element("application");
            var metaData = app.Elements("meta-data").ToDictionary(m => (string)m.Attribute(AndroidNs + "name"), m => (string)m.Attribute(AndroidNs + "value"));
            var application = Application.Start(package, permissions, (string)manifest.Attribute(AndroidNs + "versionName"),
                (int?)manifest.Attribute(AndroidNs + "versionCode") ?? 0, (string)app.Attribute(AndroidNs + "label"), metaData);
            ElnoNix.Autopilot.AutomaticTakeOff(application);

            var launcher = manifest.Element("application").Elements("activity").First(a => a.Elements("intent-filter").Any(f =>
                f.Elements("action").Any(e => (string)e.Attribute(AndroidNs + "name") == Intent.ActionMain) &&
                f.Elements("category").Any(e => (string)e.Attribute(AndroidNs + "name") == Intent.CategoryLauncher)));
            var activityName = (string)launcher.Attribute(AndroidNs + "name");
            var activity = (Activity)Activator.CreateInstance(appTypes.First(t => typeof(Activity).IsAssignableFrom(t) && JavaName(t) == activityName));
            activity.Intent = new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher);
            return new AppHost(package, activity);
        }

        /// <summary>The Java name Xamarin.Android gives a type of the app: its namespace in lower case and its name.</summary>
        static string JavaName(Type type) => type.Namespace?.ToLowerInvariant() + "." + type.Name;

        /// <summary>The app's assemblies, loaded as the process starts: those beside the host that run on Mono.Android (what an APK holds).</summary>
        static IEnumerable<Assembly> AppAssemblies()
        {
            foreach (var file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                bool onAndroid;
                using (var pe = new PEReader(File.OpenRead(file)))
                {
                    if (!pe.HasMetadata)
                        continue;
                    var metadata = pe.GetMetadataReader();
                    onAndroid = metadata.IsAssembly && metadata.AssemblyReferences.Any(r =>
                        metadata.GetString(metadata.GetAssemblyReference(r).Name) == "Mono.Android");
                }
                if (onAndroid)
                    yield return Assembly.Load(AssemblyName.GetAssemblyName(file));
            }
        }

        public void Create() => OnMain("onCreate", (Bundle)null);

        public void Resume() => OnMain("onResume");

        public void Pause() => OnMain("onPause");

        public void Destroy() => OnMain("onDestroy");

        /// <summary>A link opened while the activity runs: a single-top activity is paused, gets the intent, and resumes.</summary>
        public void OpenLink(string link)
        {
            Pause();
            OnMain("onNewIntent", new Intent(Intent.ActionView, Android.Net.Uri.Parse(link)));
            Resume();
        }

        /// <summary>The Java call into the activity, on the main looper; returns once it has run (its exception is thrown here).</summary>
        void OnMain(string method, params object[] args)
        {
            Exception error = null;
            using var done = new ManualResetEventSlim();
            new Handler(Looper.MainLooper).Post(() =>
            {
                try
                {
                    JavaHost.Call(Activity, method, args);
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    done.Set();
                }
            });
            done.Wait();
            if (error != null)
                throw new TargetInvocationException(method + " failed", error);
        }
    }
}
