/*
 * Registers this renderer for the Forms AutoCompleteEdit. The shared EditorsRenderer base handles
 * the native AutoCompleteEdit, and the AutoCompleteEditWrapper passed in does the element-specific
 * mapping.
 */
using Android.Views;
using Android.Content;
using DevExpress.XamarinForms.Editors.Wrappers;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Editors.AutoCompleteEdit), typeof(DevExpress.XamarinForms.Editors.Android.AutoCompleteEditRenderer))]

namespace DevExpress.XamarinForms.Editors.Android {
    public class AutoCompleteEditRenderer : EditorsRenderer<AutoCompleteEdit,DevExpress.Xamarin.Android.Editors.AutoCompleteEdit> {
        /// <summary>
        /// Each renderer instance creates its own wrapper, so no wrapper state is shared between
        /// controls.
        /// </summary>
        public AutoCompleteEditRenderer(Context context) : base(context,new AutoCompleteEditWrapper()) {
        }
    }
}
