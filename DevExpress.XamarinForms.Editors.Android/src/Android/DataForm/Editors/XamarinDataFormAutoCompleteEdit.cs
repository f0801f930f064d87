/*
 * Data form editor backed by an AutoCompleteEdit. It leaves everything to the generic editor base
 * and only names the Forms TextProperty as the editor's value property.
 */
using Android.Content;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.DataForm;
using Xamarin.Forms;
using Android.Runtime;
using DataFormView = DevExpress.XamarinForms.DataForm.DataFormView;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    internal class XamarinDataFormAutoCompleteEdit : XamarinDataFormEditorBase<AutoCompleteEdit, Xamarin.Android.Editors.AutoCompleteEdit> {

        protected override BindableProperty EditorValueProperty => AutoCompleteEdit.TextProperty;

        public XamarinDataFormAutoCompleteEdit(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) {
        }
    }
}
