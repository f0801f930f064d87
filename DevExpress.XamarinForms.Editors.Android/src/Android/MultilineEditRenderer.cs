/*
 * Registers the MultilineEdit renderer. Setup and property mapping come from the base and
 * MultilineEditWrapper.
 */
using Android.Views;
using Android.Content;
using DevExpress.XamarinForms.Editors.Wrappers;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Editors.MultilineEdit), typeof(DevExpress.XamarinForms.Editors.Android.MultilineEditRenderer))]

namespace DevExpress.XamarinForms.Editors.Android {
    public class MultilineEditRenderer : EditorsRenderer<MultilineEdit,DevExpress.Xamarin.Android.Editors.MultilineEdit> {
        public MultilineEditRenderer(Context context) : base(context,new MultilineEditWrapper()) {
        }
    }
}
