/*
 * Registers the CheckEdit renderer. The generic EditorsRenderer base and the CheckEditWrapper
 * passed to it connect the Forms CheckEdit to the native DevExpress check editor.
 */
using Android.Views;
using Android.Content;
using DevExpress.XamarinForms.Editors.Wrappers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Editors.CheckEdit), typeof(DevExpress.XamarinForms.Editors.Android.CheckEditRenderer))]

namespace DevExpress.XamarinForms.Editors.Android {
    class CheckEditRenderer : EditorsRenderer<CheckEdit,DevExpress.Xamarin.Android.Editors.CheckEdit> {
        public CheckEditRenderer(Context context) : base(context,new CheckEditWrapper()) {
        }
    }
}
