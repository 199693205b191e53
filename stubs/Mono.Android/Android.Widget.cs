// Stand-in for Android.Widget (Mono.Android): the layout parameters the app head (013) sets on
// its ad view.
using System;

namespace Android.Widget
{
	[Android.Runtime.Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : Java.Lang.Object
	{
		[Android.Runtime.Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object
		{
			/// <summary>Width and height in pixels, or -1 (match parent) or -2 (wrap content).</summary>
			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}
	}
}
