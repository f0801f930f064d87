/*
 * Registers the NumericEdit renderer. The EditorsRenderer base and NumericEditWrapper connect the
 * Forms element to the native numeric editor.
 */
using Android.Views;
using Android.Content;
using DevExpress.XamarinForms.Editors.Wrappers;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Editors.NumericEdit), typeof(DevExpress.XamarinForms.Editors.Android.NumericEditRenderer))]

namespace DevExpress.XamarinForms.Editors.Android {
    public class NumericEditRenderer : EditorsRenderer<NumericEdit, DevExpress.Xamarin.Android.Editors.NumericEdit> {
        public NumericEditRenderer(Context context) : base(context, new NumericEditWrapper()) {
        }
    }
}
