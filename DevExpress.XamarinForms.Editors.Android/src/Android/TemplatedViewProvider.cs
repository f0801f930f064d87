/*
 * Creates native views for DataTemplate content. Each template's Forms element gets a renderer
 * built with the stored Android context, and that renderer is wrapped in a RendererContainer so
 * Forms measuring and layout drive it.
 */
using Android.Content;
using Xamarin.Forms;
using AView = Android.Views.View;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android {
    class TemplatedViewProvider : TemplatedViewProviderBase<AView, IVisualElementRenderer> {
        readonly Context context;
        public TemplatedViewProvider(Element parent, DataTemplate template, bool isContent, 
            Context context) : base(parent,template,isContent) {
            this.context = context;
        }
        /// <summary>
        /// The renderer is created with the stored context rather than a global one, so it belongs
        /// to the same activity as the host.
        /// </summary>
        protected override IVisualElementRenderer CreateRenderer(VisualElement element) {
            return Platform.CreateRendererWithContext(element, context);
        }
        /// <summary>
        /// A new container is created on each call. Its constructor moves the renderer's view out
        /// of any previous parent.
        /// </summary>
        protected override AView GetNativeView(IVisualElementRenderer renderer) {
            return new RendererContainer(context, renderer);
        }
    }
}
