// Stand-in for the renderer side of Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android): renderers pair a
// Forms element with a native view (SetElement, OnElementChanged, property changes, focus requests), ExportRenderer
// registers them, and Platform finds and creates them through Forms' registrar; plus the unit, colour and font
// extensions renderers call. Called members only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Xamarin.Forms.Internals;
using AView = Android.Views.View;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer : IRegisterable, IDisposable
    {
        VisualElement Element { get; }

        AView View { get; }

        void SetElement(VisualElement element);

        void UpdateLayout();
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }

        public TElement NewElement { get; }
    }

    public class FormsViewGroup : ViewGroup
    {
        public FormsViewGroup(Context context) : base(context) { }

        public virtual void MeasureAndLayout(int widthMeasureSpec, int heightMeasureSpec, int l, int t, int r, int b)
        {
            Measure(widthMeasureSpec, heightMeasureSpec);
            Layout(l, t, r, b);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b) { }
    }

    public abstract class VisualElementRenderer<TElement> : FormsViewGroup, IVisualElementRenderer where TElement : VisualElement
    {
        protected VisualElementRenderer(Context context) : base(context) { }

        public TElement Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        AView IVisualElementRenderer.View => this;

        void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

        // As the platform does: the renderer follows the element's property changes and focus requests, and the
        // element knows its renderer.
        public void SetElement(TElement element)
        {
            var old = Element;
            if (old != null)
            {
                old.PropertyChanged -= OnElementPropertyChanged;
                old.FocusChangeRequested -= OnFocusChangeRequested;
            }
            Element = element;
            if (element != null)
            {
                element.PropertyChanged += OnElementPropertyChanged;
                element.FocusChangeRequested += OnFocusChangeRequested;
                if (Platform.GetRenderer(element) == null)
                    Platform.SetRenderer(element, this);
            }
            OnElementChanged(new ElementChangedEventArgs<TElement>(old, element));
            if (element != null)
            {
                SetAutomationId(element.AutomationId);
                UpdateBackgroundColor();
            }
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) { }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == VisualElement.BackgroundColorProperty.PropertyName)
                UpdateBackgroundColor();
        }

        protected virtual void OnFocusChangeRequested(object sender, VisualElement.FocusRequestArgs e) { }

        protected virtual void SetAutomationId(string id) => ContentDescription = id;

        protected virtual void UpdateBackgroundColor()
        {
            if (Element != null && Element.BackgroundColor != Color.Default)
                SetBackgroundColor(Element.BackgroundColor.ToAndroid());
        }

        public void UpdateLayout()
        {
            var bounds = Element?.Bounds ?? Rectangle.Zero;
            var context = Context;
            Layout((int)context.ToPixels(bounds.X), (int)context.ToPixels(bounds.Y), (int)context.ToPixels(bounds.Right), (int)context.ToPixels(bounds.Bottom));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Element != null)
            {
                Element.PropertyChanged -= OnElementPropertyChanged;
                Element.FocusChangeRequested -= OnFocusChangeRequested;
            }
            base.Dispose(disposing);
        }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
    {
        protected ViewRenderer(Context context) : base(context) { }

        public TNativeView Control { get; private set; }

        protected void SetNativeControl(TNativeView control)
        {
            if (Control != null)
                RemoveView(Control);
            Control = control;
            if (control != null)
                AddView(control);
        }

        // The native control takes or gives up the focus the element asks for.
        protected override void OnFocusChangeRequested(object sender, VisualElement.FocusRequestArgs e)
        {
            if (Control == null)
                return;
            if (e.Focus)
                e.Result = Control.RequestFocus();
            else
            {
                Control.ClearFocus();
                e.Result = true;
            }
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            if (Control == null)
                return;
            Control.Measure(MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly));
            Control.Layout(0, 0, r - l, b - t);
        }
    }

    public abstract class ViewRenderer : ViewRenderer<View, AView>
    {
        protected ViewRenderer(Context context) : base(context) { }
    }

    public static class Platform
    {
        static readonly ConditionalWeakTable<VisualElement, IVisualElementRenderer> renderers = new ConditionalWeakTable<VisualElement, IVisualElementRenderer>();

        // The renderer registered ([assembly: ExportRenderer]) for the element's type or its nearest base type, else
        // the default renderer, given the element.
        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
        {
            var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element, context) ?? new DefaultRenderer(context);
            renderer.SetElement(element);
            return renderer;
        }

        public static IVisualElementRenderer GetRenderer(VisualElement bindable)
            => bindable != null && renderers.TryGetValue(bindable, out var renderer) ? renderer : null;

        public static void SetRenderer(VisualElement bindable, IVisualElementRenderer value)
        {
            renderers.Remove(bindable);
            if (value != null)
                renderers.Add(bindable, value);
        }
    }

    // The renderer of an element no renderer is registered for: the element draws itself (here: the screen shows it).
    public class DefaultRenderer : VisualElementRenderer<VisualElement>
    {
        public DefaultRenderer(Context context) : base(context) { }
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self)
            => new global::Android.Graphics.Color((byte)(self.R * 255), (byte)(self.G * 255), (byte)(self.B * 255), (byte)(self.A * 255));

        public static global::Android.Graphics.Color ToAndroid(this Color self, Color defaultColor)
            => self == Color.Default ? defaultColor.ToAndroid() : self.ToAndroid();
    }

    public static class ContextExtensions
    {
        public static float ToPixels(this Context self, double dp) => (float)Math.Ceiling(dp * self.Resources.DisplayMetrics.Density);

        public static double FromPixels(this Context self, double pixels) => pixels / self.Resources.DisplayMetrics.Density;
    }

    public static class FontExtensions
    {
        public static Typeface ToTypeface(this Font self) => Typeface.Create(self.FontFamily, (TypefaceStyle)self.FontAttributes);

        public static float ToScaledPixel(this Font self) => self.IsDefault ? 14 : (float)self.FontSize;
    }

    public static class ViewExtensions
    {
        public static void RemoveFromParent(this AView view) => (view?.Parent as ViewGroup)?.RemoveView(view);
    }

    // Loads a file image source as a bitmap.
    public sealed class ImageLoaderSourceHandler
    {
        /// <summary>
        /// This stub decodes only a file image source, read as a file path, gives null for every
        /// other source and ignores the cancellation token; in Xamarin.Forms this handler is the
        /// one that loads a URI image source.
        /// </summary>
        public Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
            => Task.FromResult(imagesource is FileImageSource file ? BitmapFactory.DecodeFile(file.File) : null);
    }

    public static class ResourceManager
    {
        /// <summary>
        /// The name is decoded as a file path here, and the resources are not consulted;
        /// Xamarin.Forms looks the name up as a drawable resource of the app and decodes that
        /// resource.
        /// </summary>
        public static Bitmap GetBitmap(this Resources resource, string name) => BitmapFactory.DecodeFile(name);
    }
}

namespace Xamarin.Forms.Platform.Android
{
    // The input type Android gives a Forms keyboard.
    public static class KeyboardExtensions
    {
        public static global::Android.Text.InputTypes ToInputType(this Keyboard self)
        {
            if (self == Keyboard.Numeric)
                return global::Android.Text.InputTypes.ClassNumber | global::Android.Text.InputTypes.NumberFlagDecimal | global::Android.Text.InputTypes.NumberFlagSigned;
            if (self == Keyboard.Telephone)
                return global::Android.Text.InputTypes.ClassPhone;
            if (self == Keyboard.Email)
                return global::Android.Text.InputTypes.ClassText | global::Android.Text.InputTypes.TextVariationEmailAddress;
            if (self == Keyboard.Text || self == Keyboard.Chat)
                return global::Android.Text.InputTypes.ClassText | global::Android.Text.InputTypes.TextFlagCapSentences;
            return global::Android.Text.InputTypes.ClassText;
        }
    }
}
