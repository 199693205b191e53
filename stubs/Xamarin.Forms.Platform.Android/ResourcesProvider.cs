// Stand-in for the system resources of Xamarin.Forms' Android platform: the styles behind
// Device.Styles, which `new Application()` asks DependencyService for.
using Xamarin.Forms;
using Xamarin.Forms.Internals;

[assembly: Dependency (typeof (Xamarin.Forms.Platform.Android.ResourcesProvider))]

namespace Xamarin.Forms.Platform.Android
{
	internal sealed class ResourcesProvider : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources ()
		{
			return new ResourceDictionary {
				{ Device.Styles.TitleStyleKey, LabelStyle (24) },
				{ Device.Styles.SubtitleStyleKey, LabelStyle (16) },
				{ Device.Styles.BodyStyleKey, LabelStyle (16) },
				{ Device.Styles.CaptionStyleKey, LabelStyle (12) },
				{ Device.Styles.ListItemTextStyleKey, LabelStyle (16) },
				{ Device.Styles.ListItemDetailTextStyleKey, LabelStyle (14) },
			};
		}

		static Style LabelStyle (double fontSize) =>
			new Style (typeof (Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = fontSize } } };
	}
}
