/*
 * Hosts a popup's content renderer inside a native ViewGroup and drives it through the Forms
 * measure and layout system. Measure converts Android pixel specs to dp, asks the Forms element
 * for its size with margins, and converts the result back to pixels per axis. Layout gives the
 * element the container's full bounds. The container owns the renderer and disposes it with
 * itself. Unlike RendererContainer, it adds the renderer's view without first removing it from a
 * previous parent.
 */
using System;
using Android.Content;
using Android.Views;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using XSize = Xamarin.Forms.Size;

namespace DevExpress.XamarinForms.Popup.Android {
    public class PopupContentRendererContainer : ViewGroup {
        public PopupContentRendererContainer(Context context, IVisualElementRenderer renderer) : base(context) {
            Renderer = renderer;
            // The view is added directly. It must not already have a parent, or Android will
            // reject the add.
            AddView(Renderer.View);
        }
        public IVisualElementRenderer Renderer { get; }
        #region Dispose
        /// <summary>
        /// An explicit dispose also disposes the hosted renderer, so a renderer shared with another
        /// owner must not be placed here.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && Renderer != null) {
                Renderer.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            MeasureSpecMode specMode = MeasureSpec.GetMode(widthMeasureSpec);
            MeasureSpecMode specMode2 = MeasureSpec.GetMode(heightMeasureSpec);
            // Unspecified modes become infinity so the Forms measure is unbounded on that axis.
            // Otherwise pixel sizes are converted to dp.
            double availableSizeWidth = specMode == MeasureSpecMode.Unspecified ? Double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(widthMeasureSpec));
            double availableSizeHeight = specMode2 == MeasureSpecMode.Unspecified ? Double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(heightMeasureSpec));
            XSize measure = Renderer.Element.Measure(availableSizeWidth, availableSizeHeight, global::Xamarin.Forms.MeasureFlags.IncludeMargins).Request;
            // Each axis is reconciled with its spec mode and converted to whole pixels.
            int width = CalculateSize(specMode, availableSizeWidth, measure.Width);
            int height = CalculateSize(specMode2, availableSizeHeight, measure.Height);
            SetMeasuredDimension(width, height);
            return;
        }
        /// <summary>
        /// The pixel bounds become a dp rectangle at the origin, and the element is laid out to
        /// fill it before the renderer applies the result.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
            double pixelWidth = Context.FromPixels(right - left);
            double pixelHeight = Context.FromPixels(bottom - top);
            global::Xamarin.Forms.Layout.LayoutChildIntoBoundingRegion(Renderer.Element, new global::Xamarin.Forms.Rectangle(0, 0, pixelWidth, pixelHeight));
            Renderer.UpdateLayout();
            return;
        }
        /// <summary>
        /// AtMost takes the smaller of request and limit: a request of 120 dp with 100 dp available
        /// gives 100 dp in pixels. Unspecified uses the request and Exactly the available size. Any
        /// other mode yields zero.
        /// </summary>
        private int CalculateSize(MeasureSpecMode specMode, double availableSize, double measuredSize) {
            switch(specMode) {
                case MeasureSpecMode.AtMost:
                    return (int)Context.ToPixels(Math.Min(measuredSize, availableSize));
                case MeasureSpecMode.Unspecified:
                    return (int)Context.ToPixels(measuredSize);
                case MeasureSpecMode.Exactly:
                    return (int)Context.ToPixels(availableSize);
            }
            return (int)Context.ToPixels(0);
        }
    }
}
