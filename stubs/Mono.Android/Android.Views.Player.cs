// Stand-in for Android.Views (Mono.Android), continued: android.view.View, the base of every
// native view the app head's renderers (013 VideoPlayer) create and of the Forms renderers
// themselves, with its context and layout parameters; and the options menu an activity fills
// (IMenu, MenuInflater). Nothing is drawn: a view keeps what is set on it.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public View (Context context)
		{
			Context = context;
		}

		public View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public Context Context { get; }

		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View
	{
		protected ViewGroup (Context context) : base (context)
		{
		}

		readonly List<View> children = new List<View> ();

		public int ChildCount => children.Count;

		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public void AddView (View child) => children.Add (child);

		public void RemoveView (View view) => children.Remove (view);

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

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

	/// <summary>An activity's options menu: its items by id.</summary>
	[Register ("android/view/Menu", DoNotGenerateAcw = true)]
	public interface IMenu : IJavaObject
	{
		IMenuItem FindItem (int id);
		IMenuItem Add (int groupId, int itemId, int order, string title);
	}

	[Register ("android/view/MenuItem", DoNotGenerateAcw = true)]
	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		string TitleFormatted { get; }
		/// <summary>The action provider class the item names (android:actionProviderClass), or null.</summary>
		string ActionProviderClass { get; set; }
	}

	sealed class Menu : Java.Lang.Object, IMenu
	{
		readonly List<MenuItem> items = new List<MenuItem> ();

		public IMenuItem FindItem (int id) => items.Find (i => i.ItemId == id);

		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			var item = new MenuItem (itemId, title);
			items.Add (item);
			return item;
		}
	}

	sealed class MenuItem : Java.Lang.Object, IMenuItem
	{
		public MenuItem (int id, string title)
		{
			ItemId = id;
			TitleFormatted = title;
		}

		public int ItemId { get; }
		public string TitleFormatted { get; }
		public string ActionProviderClass { get; set; }
	}

	/// <summary>
	/// Inflates a menu resource into a menu: the items of the app's res/menu file whose id is
	/// menuRes (Context.Resources finds it), each with its id, title and action provider.
	/// </summary>
	[Register ("android/view/MenuInflater", DoNotGenerateAcw = true)]
	public class MenuInflater : Java.Lang.Object
	{
		readonly Context context;

		public MenuInflater (Context context)
		{
			this.context = context;
		}

		public void Inflate (int menuRes, IMenu menu)
		{
			foreach (var (id, title, provider) in Android.Content.Res.Resources.MenuItems (menuRes))
				menu.Add (0, id, 0, title).ActionProviderClass = provider;
		}
	}
}

namespace Android.App
{
	public partial class Activity
	{
		Android.Views.MenuInflater menuInflater;

		public Android.Views.MenuInflater MenuInflater => menuInflater ??= new Android.Views.MenuInflater (this);

		public virtual bool OnCreateOptionsMenu (Android.Views.IMenu menu) => true;
	}
}
