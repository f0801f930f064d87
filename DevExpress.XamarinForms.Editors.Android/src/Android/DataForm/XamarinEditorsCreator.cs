/*
 * Builds the Android wrapper for each editor slot the native data form requests. It looks up the
 * Xamarin.Forms item by group and editor id and picks a wrapper class according to the native
 * editor kind.
 */
using Android.Content;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors.Android.DataForm.Editors;
using EditorType = Com.Devexpress.Editors.DataForm.Protocols.EditorType;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    class XamarinEditorsCreator : DataFormEditorFactory {
        /// <summary>
        /// The Xamarin.Forms data form that owns the items; each created editor is handed it as
        /// well.
        /// </summary>
        readonly DataFormView xfDataForm;
        public XamarinEditorsCreator(DataFormView dataForm) {
            xfDataForm = dataForm;
        }
        /// <summary>
        /// Kinds are checked in sequence and the first match wins. Percent and Currency both become
        /// masked editors with the numeric keyboard, while Mask uses the default keyboard. Any kind
        /// not listed, such as Custom or DateTime, falls through to the custom view editor.
        /// </summary>
        public override DXDataFormEditorItem Create(Context context, EditorType kind, int groupId, int editorId) {
            DataFormItem dataFormItem = xfDataForm.GetItem(groupId, editorId);
            if(kind == EditorType.Text)
                return new XamarinDataFormTextEditor(context, xfDataForm, dataFormItem);
            if(kind == EditorType.Password)
                return new XamarinDataFormPasswordEditor(context, xfDataForm, dataFormItem);
            if(kind == EditorType.MultilineText)
                return new XamarinDataFormMultilineEditor(context, xfDataForm, dataFormItem);
            if(kind == EditorType.Date)
                return new XamarinDataFormDateEditor(context, xfDataForm, dataFormItem);
            if(kind == EditorType.Time)
                return new XamarinDataFormTimeEditor(context, xfDataForm, dataFormItem);
            if(kind == EditorType.Numeric)
                return new XamarinDataFormNumericEditor(context, xfDataForm, dataFormItem);
            if(kind == EditorType.Percent || kind == EditorType.Currency)
                return new XamarinDataFormMaskedEditor(context, xfDataForm, global::Xamarin.Forms.Keyboard.Numeric, dataFormItem);
            if(kind == EditorType.Mask)
                return new XamarinDataFormMaskedEditor(context, xfDataForm, global::Xamarin.Forms.Keyboard.Default, dataFormItem);
            if(kind == EditorType.Switch)
                return new XamarinDataFormSwitchEditor(context, xfDataForm, dataFormItem);
            if(kind == EditorType.Checkbox)
                return new XamarinDataFormCheckBoxEditor(context, xfDataForm, dataFormItem);
            if(kind == EditorType.Picker)
                return new XamarinDataFormComboBoxEditor(context, xfDataForm, dataFormItem);
            if(kind == EditorType.AutoComplete)
                return new XamarinDataFormAutoCompleteEdit(context, xfDataForm, dataFormItem);
            return new XamarinDataFormCustomViewEditor(context, xfDataForm, dataFormItem);
        }
    }
}
