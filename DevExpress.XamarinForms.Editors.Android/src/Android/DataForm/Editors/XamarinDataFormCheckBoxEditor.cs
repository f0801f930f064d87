/*
 * Data form editor backed by a CheckEdit that uses IsCheckedProperty as its value property. The
 * item's value therefore follows the checked state, which the native listener reports as a
 * nullable bool.
 */
using Android.Content;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors.Android.DataForm.Editors;
using DevExpress.XamarinForms.Core;
using Xamarin.Forms;
using Android.Runtime;
using DataFormView = DevExpress.XamarinForms.DataForm.DataFormView;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    internal class XamarinDataFormCheckBoxEditor : XamarinDataFormEditorBase<CheckEdit, Xamarin.Android.Editors.CheckEdit> {

        public XamarinDataFormCheckBoxEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) {
        }

        /// <summary>
        /// Asks the generic editor base to host this editor in a renderer container.
        /// </summary>
        protected override bool RequiresRendererContainer => true;

        protected override BindableProperty EditorValueProperty => CheckEdit.IsCheckedProperty;
    }
}
