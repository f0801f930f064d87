/*
 * Registers the ComboBoxEdit renderer. Native creation and property syncing happen in the
 * EditorsRenderer base, driven by the ComboBoxEditWrapper given here.
 */
using Android.Views;
using Android.Content;
using DevExpress.XamarinForms.Editors.Wrappers;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Editors.ComboBoxEdit), typeof(DevExpress.XamarinForms.Editors.Android.ComboBoxEditRenderer))]

namespace DevExpress.XamarinForms.Editors.Android {
    public class ComboBoxEditRenderer : EditorsRenderer<ComboBoxEdit,DevExpress.Xamarin.Android.Editors.ComboBoxEdit> {
        public ComboBoxEditRenderer(Context context) : base(context,new ComboBoxEditWrapper()) {
        }
    }
}
