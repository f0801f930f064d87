/*
 * Registers the TextEdit renderer. All native setup and syncing come from the EditorsRenderer base
 * and TextEditWrapper.
 */
using Android.Views;
using Android.Content;
using DevExpress.XamarinForms.Editors.Wrappers;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(TextEdit), typeof(DevExpress.XamarinForms.Editors.Android.TextEditRenderer))]

namespace DevExpress.XamarinForms.Editors.Android {
    public class TextEditRenderer : EditorsRenderer<TextEdit,DevExpress.Xamarin.Android.Editors.TextEdit> {
        public TextEditRenderer(Context context) : base(context,new TextEditWrapper()) {
        }
    }
}
