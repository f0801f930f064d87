/*
 * Concrete data form editors, each pairing a Xamarin.Forms editor type with the Android view type
 * its renderer produces and naming the bindable property that carries its value. Text, password
 * and multiline editors share TextProperty through a common base, while the numeric, date, time
 * and switch editors each name their own. The masked editor is a text editor built with a keyboard
 * the caller chooses. The switch editor asks the base class for a renderer container.
 */
using System;
using Android.Content;
using Android.Views;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.DataForm.Validation;
using DevExpress.Xamarin.Android.Editors;
using XForms = Xamarin.Forms;
using DataFormView = DevExpress.XamarinForms.DataForm.DataFormView;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {

    /// <summary>
    /// Both type parameters are constrained to text edits, so TextProperty is valid on every
    /// element this base handles.
    /// </summary>
    abstract class XamarinDataFormTextEditorBase<TXFEditor, TAView> : XamarinDataFormEditorBase<TXFEditor, TAView>
    	where TXFEditor : TextEditBase 
    	where TAView : Xamarin.Android.Editors.TextEditBase {
        protected override XForms.BindableProperty EditorValueProperty => TextEditBase.TextProperty;
        
        public XamarinDataFormTextEditorBase(Context context, DataFormView dataForm, DataFormItem dataFormItem)
        	: base(context, dataForm, dataFormItem) { }
    }

    /// <summary>
    /// The factory uses this for percent, currency and mask fields; it adds nothing beyond the
    /// keyboard-taking text editor constructor.
    /// </summary>
    class XamarinDataFormMaskedEditor : XamarinDataFormTextEditor {
        public XamarinDataFormMaskedEditor(Context context, DataFormView dataForm, XForms.Keyboard keyboard, DataFormItem dataFormItem)
        	: base(context, dataForm, keyboard, dataFormItem) { }
    }

    class XamarinDataFormNumericEditor : XamarinDataFormEditorBase<NumericEdit, Xamarin.Android.Editors.NumericEdit> {
        public XamarinDataFormNumericEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem)
        	: base(context, dataForm, dataFormItem) { }

        protected override XForms.BindableProperty EditorValueProperty => NumericEdit.ValueProperty;

        /// <summary>
        /// Writes the item's decimal value rather than its raw value. The item is cast with as, so
        /// it has to be a DataFormNumericItem for the call to succeed.
        /// </summary>
        protected override void ResetEditorValueCore() {
            DataFormNumericItem numericItem = Item as DataFormNumericItem;
            Element.SetValue(EditorValueProperty, numericItem.GetDecimalValue());
        }
    }

    class XamarinDataFormTimeEditor : XamarinDataFormEditorBase<TimeEdit, Xamarin.Android.Editors.TimeEdit> {
        // The time editor's value is its Time (a TimeSpan), for TimeSpan and DateTime fields alike.
        protected override XForms.BindableProperty EditorValueProperty => TimeEdit.TimeProperty;

        public XamarinDataFormTimeEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem)
        	: base(context, dataForm, dataFormItem) { }
    }

    class XamarinDataFormDateEditor : XamarinDataFormEditorBase<DateEdit, Xamarin.Android.Editors.DateEdit> {
        protected override XForms.BindableProperty EditorValueProperty => DateEdit.DateProperty;

        public XamarinDataFormDateEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem)
        	: base(context, dataForm, dataFormItem) { }
    }

    /// <summary>
    /// TAView is the plain Android View here. RequiresRendererContainer makes the base constructor
    /// build a RendererContainer, which View then returns.
    /// </summary>
    class XamarinDataFormSwitchEditor : XamarinDataFormEditorBase<XForms.Switch, global::Android.Views.View> {
        protected override bool RequiresRendererContainer => true;
        protected override XForms.BindableProperty EditorValueProperty => XForms.Switch.IsToggledProperty;

        public XamarinDataFormSwitchEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem)
        	: base(context, dataForm, dataFormItem) { }
    }

    class XamarinDataFormTextEditor : XamarinDataFormTextEditorBase<TextEdit, Xamarin.Android.Editors.TextEdit> {
        public XamarinDataFormTextEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem)
        	: base(context, dataForm, dataFormItem) { }
        
        /// <summary>
        /// The keyboard passed in is applied only when the inner editor has none yet, so a keyboard
        /// already set on the element is kept. For example, a currency field gets Keyboard.Numeric
        /// unless its editor already carries a keyboard.
        /// </summary>
        public XamarinDataFormTextEditor(Context context, DataFormView dataForm, XForms.Keyboard keyboard, DataFormItem dataFormItem) 
			: base(context, dataForm, dataFormItem) {
            if(Element.Keyboard == null)
                Element.Keyboard = keyboard;
        }
        
        /// <summary>
        /// Repeats the TextProperty choice already made by the text editor base.
        /// </summary>
        protected override XForms.BindableProperty EditorValueProperty => TextEditBase.TextProperty;
    }

    /// <summary>
    /// Password and multiline editors inherit TextProperty as their value property; only the
    /// element and native view types differ.
    /// </summary>
    class XamarinDataFormPasswordEditor : XamarinDataFormTextEditorBase<PasswordEdit, Xamarin.Android.Editors.PasswordEdit> {
        public XamarinDataFormPasswordEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem) 
			: base(context, dataForm, dataFormItem) { }
    }

    class XamarinDataFormMultilineEditor : XamarinDataFormTextEditorBase<MultilineEdit, Xamarin.Android.Editors.MultilineEdit> {
        public XamarinDataFormMultilineEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem) 
			: base(context, dataForm, dataFormItem) { }
    }
}
