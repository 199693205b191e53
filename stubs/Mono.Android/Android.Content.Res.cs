// Stand-in for Android.Content.Res (Mono.Android): the app's resources as the menu inflater reads
// them. An app's resources are the res/ files built beside it, named by the ids of its Resource
// class (the class the build makes from aapt's R): a menu id is found as a constant of a nested
// class Menu of a class named Resource in the app's assemblies, its file is res/menu/{name}.xml,
// and each item's "@+id/name" is that constant of Resource.Id. The configuration's orientation
// follows the display's turn from its natural (portrait) orientation, as OrientationService (013)
// reads it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Content.Res
{
	public sealed class Resources
	{
		static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

		internal static readonly Resources App = new Resources ();

		public Configuration Configuration => new Configuration {
			Orientation = Android.Views.Display.Default.Rotation == Android.Views.SurfaceOrientation.Rotation90
				|| Android.Views.Display.Default.Rotation == Android.Views.SurfaceOrientation.Rotation270
				? Orientation.Landscape : Orientation.Portrait,
		};

		/// <summary>The items of the menu resource menuRes: id, title and action provider class. A missing resource throws Resources.NotFoundException.</summary>
		internal static IEnumerable<(int Id, string Title, string ActionProvider)> MenuItems (int menuRes)
		{
			foreach (var resource in ResourceClasses ()) {
				var name = Constants (resource.GetNestedType ("Menu")).FirstOrDefault (c => c.Value == menuRes).Key;
				var file = name == null ? null : Path.Combine (AppContext.BaseDirectory, "res", "menu", name + ".xml");
				if (file == null || !File.Exists (file))
					continue;
				var ids = Constants (resource.GetNestedType ("Id")).ToDictionary (c => c.Key, c => c.Value);
				return XDocument.Load (file).Root.Elements ("item").Select (item => {
					var id = ((string) item.Attribute (AndroidNs + "id"))?.Split ('/').Last ();
					return (id != null && ids.TryGetValue (id, out var value) ? value : 0,
						(string) item.Attribute (AndroidNs + "title"), (string) item.Attribute (AndroidNs + "actionProviderClass"));
				}).ToList ();
			}
			throw new NotFoundException ("Resource ID #0x" + menuRes.ToString ("x"));
		}

		static IEnumerable<Type> ResourceClasses () =>
			AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic).SelectMany (a => {
				try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null); }
			}).Where (t => t.Name == "Resource" && !t.IsNested);

		static IEnumerable<KeyValuePair<string, int>> Constants (Type holder) =>
			holder == null ? Enumerable.Empty<KeyValuePair<string, int>> () :
			holder.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == typeof (int))
				.Select (f => new KeyValuePair<string, int> (f.Name, (int) f.GetValue (null)));

		public class NotFoundException : Java.Lang.Exception
		{
			public NotFoundException (string name) : base (name)
			{
			}
		}
	}

	public sealed class Configuration
	{
		public Orientation Orientation { get; set; }
	}

	public enum Orientation
	{
		Undefined = 0,
		Portrait = 1,
		Landscape = 2,
		Square = 3,
	}
}
