// Interim: CastActivity is declared in src/VideoPlayer/CalvaVio.Forms.Android.generated.cs, which
// is left out of the build until the issue "Video player renderer, cast and banner ads (013
// VideoPlayer)" brings it in (see the project file); the cast service (DependencyServices/
// CastService.Android.cs) names it. This file stands for it until then and goes when that file
// comes in.
namespace CalvaVio.Forms.Droid.VideoPlayer
{
	public class CastActivity : Android.App.Activity
	{
	}
}
