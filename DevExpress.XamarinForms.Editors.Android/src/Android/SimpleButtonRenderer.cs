/*
 * Renders SimpleButton through the native DevExpress button. It stops the base from applying the
 * element's background color to the renderer.
 */
using Android.Views;
using Android.Content;
using DevExpress.XamarinForms.Editors.Wrappers;
using AButton = DevExpress.Xamarin.Android.Editors.SimpleButton;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Editors.SimpleButton), typeof(DevExpress.XamarinForms.Editors.Android.SimpleButtonRenderer))]

namespace DevExpress.XamarinForms.Editors.Android {
    public class SimpleButtonRenderer : EditorsRenderer<SimpleButton, AButton> {
        public SimpleButtonRenderer(Context context) : base(context, new SimpleButtonWrapper()) {
        }
        /// <summary>
        /// Left empty so the inherited background color update does nothing for buttons.
        /// </summary>
        protected override void UpdateBackgroundColor() { }
    }
}
