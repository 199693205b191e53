// Stand-in for Android.Net (Mono.Android): Uri.Parse, as the app head (013) builds intents with it.
using System;

namespace Android.Net
{
	public abstract partial class Uri
	{
		protected Uri ()
		{
		}

		public static Uri Parse (string uriString) => new StringUri (uriString);

		/// <summary>A Uri parsed from a string; as in Android's, it keeps the string unchanged.</summary>
		sealed class StringUri : Uri
		{
			readonly string text;

			public StringUri (string text)
			{
				this.text = text;
			}

			public override string ToString () => text;
		}
	}
}
