/*
 * Registers the DateEdit renderer. The base class and DateEditWrapper handle everything.
 */
using Android.Views;
using Android.Content;
using DevExpress.XamarinForms.Editors.Wrappers;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Editors.DateEdit), typeof(DevExpress.XamarinForms.Editors.Android.DateEditRenderer))]

namespace DevExpress.XamarinForms.Editors.Android {
    public class DateEditRenderer : EditorsRenderer<DateEdit,DevExpress.Xamarin.Android.Editors.DateEdit> {
        public DateEditRenderer(Context context) : base(context,new DateEditWrapper()) {
        }
    }
}
