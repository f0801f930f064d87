/*
 * Registers the TimeEdit renderer through the base and TimeEditWrapper.
 */
using Android.Views;
using Android.Content;
using DevExpress.XamarinForms.Editors.Wrappers;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Editors.TimeEdit), typeof(DevExpress.XamarinForms.Editors.Android.TimeEditRenderer))]

namespace DevExpress.XamarinForms.Editors.Android {
    public class TimeEditRenderer : EditorsRenderer<TimeEdit, DevExpress.Xamarin.Android.Editors.TimeEdit> {
        public TimeEditRenderer(Context context) : base(context,new TimeEditWrapper()) {
        }
    }
}
