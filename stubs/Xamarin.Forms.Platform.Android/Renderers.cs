// Stand-in for the renderers of Xamarin.Forms' Android platform: [ExportRenderer], the renderer
// interface, ViewRenderer<TElement, TNativeView> (an Android view, so a Java object, as on the
// device) with its element and native control, ElementChangedEventArgs, and Platform's
// CreateRendererWithContext. A renderer is found as the device finds it: Forms.Init registers the
// [assembly: ExportRenderer] attributes of the loaded assemblies with the core's Registrar, and
// CreateRendererWithContext asks the Registrar for the element's renderer (made with the context,
// or with no arguments where the renderer has no such constructor) and sets its element. Nothing
// is drawn; a renderer keeps its native control and hears its element's property changes.
using System;
using System.ComponentModel;
using Xamarin.Forms.Internals;
using AndroidContext = global::Android.Content.Context;
using AView = global::Android.Views.View;

namespace Xamarin.Forms
{
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target)
		{
		}

		public ExportRendererAttribute (Type handler, Type target, Type[] supportedVisuals) : base (handler, target, supportedVisuals)
		{
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public interface IVisualElementRenderer : IRegisterable, IDisposable
	{
		VisualElement Element { get; }
		AView View { get; }
		event EventHandler<VisualElementChangedEventArgs> ElementChanged;
		void SetElement (VisualElement element);
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement NewElement { get; }
		public TElement OldElement { get; }
	}

	public class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
	{
		public VisualElementChangedEventArgs (VisualElement oldElement, VisualElement newElement) : base (oldElement, newElement)
		{
		}
	}

	/// <summary>The renderer of a Forms view: an Android view group that holds the native control.</summary>
	public abstract class ViewRenderer<TView, TNativeView> : global::Android.Views.ViewGroup, IVisualElementRenderer
		where TView : View where TNativeView : AView
	{
		protected ViewRenderer (AndroidContext context) : base (context)
		{
		}

		[Obsolete ("This constructor is obsolete as of version 2.5. Please use ViewRenderer(Context) instead.")]
		protected ViewRenderer () : this (Forms.Context)
		{
		}

		public TView Element { get; private set; }

		public TNativeView Control { get; private set; }

		VisualElement IVisualElementRenderer.Element => Element;

		AView IVisualElementRenderer.View => this;

		public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

		void IVisualElementRenderer.SetElement (VisualElement element)
		{
			if (!(element is TView view))
				throw new ArgumentException ("Element is not of type " + typeof (TView), nameof (element));
			SetElement (view);
		}

		public void SetElement (TView element)
		{
			var old = Element;
			if (old != null)
				old.PropertyChanged -= OnElementPropertyChanged;
			Element = element;
			if (element != null) {
				element.PropertyChanged += OnElementPropertyChanged;
				Platform.SetRenderer (element, this);
			}
			OnElementChanged (new ElementChangedEventArgs<TView> (old, element));
			ElementChanged?.Invoke (this, new VisualElementChangedEventArgs (old, element));
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TView> e)
		{
		}

		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
		}

		protected void SetNativeControl (TNativeView control)
		{
			if (Control != null)
				RemoveView (Control);
			Control = control;
			if (control != null)
				AddView (control);
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing && Element != null) {
				Element.PropertyChanged -= OnElementPropertyChanged;
				Platform.SetRenderer (Element, null);
			}
			base.Dispose (disposing);
		}
	}

	public static class Platform
	{
		public static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached ("Renderer", typeof (IVisualElementRenderer), typeof (Platform), null);

		public static IVisualElementRenderer GetRenderer (VisualElement bindable) => (IVisualElementRenderer) bindable.GetValue (RendererProperty);

		public static void SetRenderer (VisualElement bindable, IVisualElementRenderer value) => bindable.SetValue (RendererProperty, value);

		/// <summary>The element's renderer, registered with [ExportRenderer], with its element set; a view with none gets a plain one.</summary>
		public static IVisualElementRenderer CreateRendererWithContext (VisualElement element, AndroidContext context)
		{
			var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer> (element, context) ?? new DefaultRenderer (context);
			renderer.SetElement (element);
			return renderer;
		}

		/// <summary>The renderer of a view that has no renderer of its own.</summary>
		sealed class DefaultRenderer : ViewRenderer<View, AView>
		{
			public DefaultRenderer (AndroidContext context) : base (context)
			{
			}
		}
	}
}
