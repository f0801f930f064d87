/*
 * Registers the PasswordEdit renderer. The shared base and PasswordEditWrapper connect the Forms
 * PasswordEdit to the native password editor.
 */
using Android.Views;
using Android.Content;
using DevExpress.XamarinForms.Editors.Wrappers;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Editors.PasswordEdit), typeof(DevExpress.XamarinForms.Editors.Android.PasswordEditRenderer))]

namespace DevExpress.XamarinForms.Editors.Android {
    public class PasswordEditRenderer : EditorsRenderer<PasswordEdit,DevExpress.Xamarin.Android.Editors.PasswordEdit> {
        public PasswordEditRenderer(Context context) : base(context,new PasswordEditWrapper()) {
        }
    }
}
