/*
 * Hosts a Forms element's renderer inside a native ViewGroup. It measures and arranges the element
 * through the Forms layout system instead of Android's own child measuring. Android pixel specs
 * are converted to device-independent units, the element is measured and the result converted
 * back. OnLayout then places the element across the container's full bounds. Each layout request
 * also raises LayoutRequested so listeners can react.
 */
using System;
using Android.Content;
using Android.Views;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android {
    class RendererContainer : ViewGroup {
        /// <summary>
        /// The renderer whose element and native view this container hosts. It is read during
        /// measure and layout.
        /// </summary>
        public IVisualElementRenderer renderer;
        /// <summary>
        /// Raised after every RequestLayout, including requests propagated up from the hosted view.
        /// </summary>
        public event EventHandler LayoutRequested;
        /// <summary>
        /// The constructor links the element to its renderer and then moves the render view under
        /// this container. An Android view may have only one parent, so it is first removed from
        /// any previous ViewGroup, and AddView would throw otherwise.
        /// </summary>
        public RendererContainer(Context context, IVisualElementRenderer renderer) : base(context) {
            this.renderer = renderer;
            Platform.SetRenderer(renderer.Element, renderer);
            var renderView = renderer.View;
            IViewParent parent = renderView.Parent;
            ViewGroup viewGroup = parent as ViewGroup;
            viewGroup?.RemoveView(renderView);
            AddView(renderView);
        }
        /// <summary>
        /// Asks the Forms element for its requested size in dp, margins included, given the
        /// available width and height.
        /// </summary>
        void GetElementSize(double specWidth, double specHeight, out double requestedWidthDp, out double requestedHeightDp) {
            var size = renderer.Element.Measure(specWidth, specHeight, global::Xamarin.Forms.MeasureFlags.IncludeMargins).Request;
            requestedWidthDp = size.Width;
            requestedHeightDp = size.Height;
        }
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            MeasureSpecMode specModeW = MeasureSpec.GetMode(widthMeasureSpec);
            MeasureSpecMode specModeH = MeasureSpec.GetMode(heightMeasureSpec);
            // An Unspecified mode means no limit, so infinity is passed to the Forms measure.
            // Otherwise the spec size is converted from pixels to dp.
            double availableSizeWDp = specModeW == MeasureSpecMode.Unspecified ? Double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(widthMeasureSpec));
            double availableSizeHDp = specModeH == MeasureSpecMode.Unspecified ? Double.PositiveInfinity : Context.FromPixels(MeasureSpec.GetSize(heightMeasureSpec));
            double measuredSizeWDp; double measuredSizeHDp;
            GetElementSize(availableSizeWDp, availableSizeHDp, out measuredSizeWDp, out measuredSizeHDp);
            // The element's request is reconciled with each axis's spec mode separately before
            // converting back to pixels. The cast truncates fractional pixels.
            double resWidthDp = GetMeasuredSizeDp(availableSizeWDp, measuredSizeWDp, specModeW);
            double resHeightDp = GetMeasuredSizeDp(availableSizeHDp, measuredSizeHDp, specModeH);
            int resWidthInPixels = (int)Context.ToPixels(resWidthDp);
            int resHeightInPixels = (int)Context.ToPixels(resHeightDp);
            SetMeasuredDimension(resWidthInPixels, resHeightInPixels);
        }
        /// <summary>
        /// The container's pixel bounds are converted to dp and the element is laid out from the
        /// origin over the whole area. UpdateLayout then pushes the new bounds to the native view.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
            var pixelWidth = Context.FromPixels(right - left);
            var pixelHeight = Context.FromPixels(bottom - top);
            global::Xamarin.Forms.Layout.LayoutChildIntoBoundingRegion(renderer.Element, new global::Xamarin.Forms.Rectangle(0, 0, pixelWidth, pixelHeight));
            renderer.UpdateLayout();
        }
        /// <summary>
        /// AtMost caps the request: a request of 150 with 200 available gives 150, and a request of
        /// 250 gives 200. Exactly always takes the given size, and Unspecified takes the request.
        /// Any other mode throws.
        /// </summary>
        double GetMeasuredSizeDp(double passedSizeDp, double requestedSizeDp, MeasureSpecMode mode) {
            switch(mode) {
                case MeasureSpecMode.AtMost:
                    return Math.Min(requestedSizeDp, passedSizeDp);
                case MeasureSpecMode.Exactly:
                    return passedSizeDp;
                case MeasureSpecMode.Unspecified:
                    return requestedSizeDp;
            }
            throw new ArgumentException("The specified value cannot be handled.", nameof(mode));
        }
        public override void RequestLayout() {
            base.RequestLayout();
            LayoutRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}
