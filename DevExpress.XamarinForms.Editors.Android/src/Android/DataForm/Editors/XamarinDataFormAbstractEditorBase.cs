/*
 * Binds a data form item's editor to its data form. Value changes and focus loss are routed to
 * commit or validation according to the form's modes, and each result is shown through the error
 * provider. Subclasses supply four things: the current value, the name of the property that
 * signals a change, the element that raises PropertyChanged, and how to reset the value. Reset
 * detaches the change handler while it restores the value, so the restore is not treated as a user
 * edit, and then clears the error.
 */
using System.ComponentModel;
using Android.Views;
using DevExpress.XamarinForms.DataForm;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.DataForm.Validation;
using Android.Content;
using Android.Runtime;
using System;
using Android.Widget;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    internal abstract class XamarinDataFormAbstractEditorBase : DXDataFormEditorItem {
        protected DataFormItem Item { get; }
        protected DataFormView DataForm { get; }
        public XamarinDataFormAbstractEditorBase(DataFormView dataForm, DataFormItem item)
            : base(null) {
            DataForm = dataForm;
            Item = item;
        }
        /// <summary>
        /// Asks the data form to commit the current value for this item and passes the result's
        /// error state and message to the error provider. It returns true only when the result has
        /// no error.
        /// </summary>
        public override bool CommitEditorValue() {
            ErrorInfo result = DataForm.Commit(GetEditorValue(), Item);
            EditorErrorProvider.UpdateError(result.HasError, result.ErrorMessage);
            return !result.HasError;
        }
        public sealed override bool ValidateEditorValue() {
            ErrorInfo result = DataForm.Validate(GetEditorValue(), Item);
            EditorErrorProvider.UpdateError(result.HasError, result.ErrorMessage);
            return !result.HasError;
        }
        protected void OnEditorPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Only a change to the subclass's value property leads to commit or validation. Every
            // other property change is ignored.
            if(e.PropertyName != EditorValuePropertyName) return;
            OnEditorPropertyChangedCore();
        }
        protected virtual void OnEditorPropertyChangedCore() {
            // Commit takes priority. When CommitMode is PropertyChanged, no separate validation
            // call is made here.
            if(DataForm.CommitMode == CommitMode.PropertyChanged)
                CommitEditorValue();
            else if(DataForm.ValidationMode == CommitMode.PropertyChanged)
                ValidateEditorValue();
        }
        protected void OnEditorLostFocus(object sender, FocusEventArgs e) {
            if(DataForm.CommitMode == CommitMode.LostFocus)
                CommitEditorValue();
            else if(DataForm.ValidationMode == CommitMode.LostFocus)
                ValidateEditorValue();
        }
        protected abstract object GetEditorValue();
        protected abstract void ResetEditorValueCore();
        public sealed override void ResetEditorValue() {
            RunWithoutNotification(() => ResetEditorValueCore());
            EditorErrorProvider.UpdateError(false, string.Empty);
        }
        /// <summary>
        /// Detaching OnEditorPropertyChanged here keeps a programmatic reset from being committed
        /// or validated as though the user had changed the value.
        /// </summary>
        void RunWithoutNotification(Action action) {
            PropertyChangedTarget.PropertyChanged -= OnEditorPropertyChanged;
            action();
            PropertyChangedTarget.PropertyChanged += OnEditorPropertyChanged;
        }
        protected abstract string EditorValuePropertyName { get; }
        protected abstract Element PropertyChangedTarget { get; }
        /// <summary>
        /// Exposes the current editor value to the Java side by wrapping it with
        /// CSObjectWrapper.Wrap.
        /// </summary>
        public sealed override Java.Lang.Object EditorWrappedValue => CSObjectWrapper.Wrap(GetEditorValue());
    }
}
