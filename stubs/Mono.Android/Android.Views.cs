// Stand-in for Android.Views (Mono.Android): android.view.MotionEvent, which the agent's touch
// callback (016) receives (a type only), and the display, whose turn sets the configuration's
// orientation that the app head's OrientationService (013) reads. The device is a phone held
// upright (its natural orientation is portrait): the display turns only where the foreground
// activity's requested orientation asks for landscape, as the system turns it.
using System;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object
	{
		public MotionEvent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public class Display : Java.Lang.Object
	{
		internal static readonly Display Default = new Display ();

		public SurfaceOrientation Rotation { get; private set; } = SurfaceOrientation.Rotation0;

		/// <summary>The system's turn of the display for a requested orientation; held upright, the sensor reads portrait.</summary>
		internal void Follow (ScreenOrientation requested)
		{
			switch (requested) {
			case ScreenOrientation.Landscape:
			case ScreenOrientation.SensorLandscape:
			case ScreenOrientation.UserLandscape:
				Rotation = SurfaceOrientation.Rotation90;
				break;
			case ScreenOrientation.ReverseLandscape:
				Rotation = SurfaceOrientation.Rotation270;
				break;
			case ScreenOrientation.ReversePortrait:
				Rotation = SurfaceOrientation.Rotation180;
				break;
			case ScreenOrientation.Locked:
			case ScreenOrientation.Behind:
				break;
			default:
				Rotation = SurfaceOrientation.Rotation0;
				break;
			}
		}
	}

	public enum SurfaceOrientation
	{
		Rotation0 = 0,
		Rotation90 = 1,
		Rotation180 = 2,
		Rotation270 = 3,
	}
}
