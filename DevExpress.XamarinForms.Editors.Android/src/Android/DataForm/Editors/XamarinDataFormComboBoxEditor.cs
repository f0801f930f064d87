/*
 * Combo box editor for data form picker items. The data form hands it an items provider, and the
 * editor copies the provider's source into ItemsSource only when the provider reports an update.
 * Focusing the Forms element reapplies the stored provider, so a source that changed while the
 * editor was idle is picked up when the user focuses it.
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
    internal class XamarinDataFormComboBoxEditor : XamarinDataFormEditorBase<ComboBoxEdit, Xamarin.Android.Editors.ComboBoxEdit>, IDataFormPickerItem {
        IDataFormPickerItemDataProvider pickerProvider;

        protected override BindableProperty EditorValueProperty => ComboBoxEdit.SelectedValueProperty;

        public XamarinDataFormComboBoxEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) {
            // Subscribed here and removed again in Dispose.
            Element.Focused += XFEditorOnFocused;
        }
        protected void XFEditorOnFocused(object sender, FocusEventArgs e) {
            if(e.IsFocused) {
                // Reapplying the stored provider refreshes the items only if SourceUpdated reports
                // a change. A null stored provider clears the list.
                SetPickerDataProvider(pickerProvider);
            }
        }
        public void SetPickerDataProvider(IDataFormPickerItemDataProvider pickerProvider) {
            this.pickerProvider = pickerProvider;
            if(pickerProvider != null) {
                // When SourceUpdated returns false, the current ItemsSource is left unchanged.
                if(pickerProvider.SourceUpdated()) {
                    Element.ItemsSource = CollectionHelper.UnwrapElements(pickerProvider.PickerDataSource);
                }
            } else {
                Element.ItemsSource = null;
            }
        }
        protected override void Dispose(bool disposing) {
            if(disposing) {
                Element.Focused -= XFEditorOnFocused;
            }
            base.Dispose(disposing);
        }
    }
}
