// Stand-in for Xamarin.Forms' Android activity (FormsAppCompatActivity): an Activity that loads
// the Forms Application and passes the activity's lifecycle on to it (start and resume on
// OnResume, sleep on OnPause). It draws nothing (renderers: Renderers.cs).
using System;
using Activity = global::Android.App.Activity;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : Activity
	{
		Xamarin.Forms.Application application;
		bool started;

		protected void LoadApplication (Xamarin.Forms.Application application)
		{
			this.application = application ?? throw new ArgumentNullException (nameof (application));
			Xamarin.Forms.Application.SetCurrentApplication (application);
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			if (!started) {
				started = true;
				application?.SendStart ();
			} else {
				application?.SendResume ();
			}
		}

		protected override void OnPause ()
		{
			application?.SendSleep ();
			base.OnPause ();
		}
	}
}
