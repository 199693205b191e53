// Stand-in for Android.Widget (Mono.Android): LinearLayout and the layout parameters the app head
// (013) sets on its ad view.
using System;

namespace Android.Widget
{
	[Android.Runtime.Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : Android.Views.ViewGroup
	{
		public LinearLayout (Android.Content.Context context) : base (context)
		{
		}

		[Android.Runtime.Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : Android.Views.ViewGroup.LayoutParams
		{
			/// <summary>Width and height in pixels, or -1 (match parent) or -2 (wrap content).</summary>
			public LayoutParams (int width, int height) : base (width, height)
			{
			}
		}
	}
}
