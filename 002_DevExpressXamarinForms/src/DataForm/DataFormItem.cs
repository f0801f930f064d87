using System;
using System.Collections;
using System.Linq;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Utils.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// One row of a data form: the property of the data object it edits (FieldName), its caption
    /// and the editor it makes. Subclasses choose the editor and map their settings onto it.
    /// </summary>
    public abstract class DataFormItem : BindableObject {
        static readonly BindableRegistrar<DataFormItem> registrar = BindableRegistrar.New<DataFormItem>();
        public static readonly BindableProperty FieldNameProperty = registrar.Create(i => i.FieldName).AsProperty();
        public static readonly BindableProperty LabelTextProperty = registrar.Create(i => i.LabelText).AsProperty();
        public static readonly BindableProperty DisplayFormatProperty = registrar.Create(i => i.DisplayFormat).AsProperty();
        public static readonly BindableProperty IsVisibleProperty = registrar.Create(i => i.IsVisible).WithDefaultValue(true).AsProperty();

        protected DataFormItem() {
        }
        internal DataFormItem(DataFormEditorAttributeBase editorAttribute) {
        }

        public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
        /// <summary>Caption shown beside the editor; the field name when not set.</summary>
        public string LabelText { get => (string)GetValue(LabelTextProperty); set => SetValue(LabelTextProperty, value); }
        public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }

        internal abstract EditorType EditorType { get; }

        private protected virtual VisualElement CreateEditor() {
            return new Editors.TextEdit();
        }
        /// <summary>The end of the mapper chain: nothing of the base item maps onto the editor.</summary>
        internal virtual IDataFormPropertyMapper RegisterMapper(VisualElement editor) {
            return null;
        }
        protected virtual void ApplyDisplayFormat(VisualElement editor, string displayFormat) {
        }
        internal virtual Type GetDefaultPropertyType() {
            return typeof(object);
        }
        internal virtual LayoutAlignment GetEditorAlignment() {
            return LayoutAlignment.Fill;
        }
        internal virtual void CustomizeEditor(VisualElement editor) {
        }

        /// <summary>Makes the editor and applies the item's settings, display format and customisation.</summary>
        internal VisualElement BuildEditor() {
            var editor = CreateEditor();
            RegisterMapper(editor)?.MapProperties();
            if(!string.IsNullOrEmpty(DisplayFormat))
                ApplyDisplayFormat(editor, DisplayFormat);
            CustomizeEditor(editor);
            return editor;
        }
    }

    /// <summary>
    /// A property chosen from a list: a ComboBoxEdit over ItemsSource (or the form's
    /// IPickerSourceProvider). ValueMember names the member stored as the value; without it the
    /// item itself is the value.
    /// </summary>
    public class DataFormComboBoxItem : DataFormItem {
        static readonly BindableRegistrar<DataFormComboBoxItem> registrar = BindableRegistrar.New<DataFormComboBoxItem>();
        public static readonly BindableProperty ItemsSourceProperty = registrar.Create(i => i.ItemsSource).AsProperty();
        public static readonly BindableProperty DisplayMemberProperty = registrar.Create(i => i.DisplayMember).AsProperty();
        public static readonly BindableProperty ValueMemberProperty = registrar.Create(i => i.ValueMember).AsProperty();

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public string DisplayMember { get => (string)GetValue(DisplayMemberProperty); set => SetValue(DisplayMemberProperty, value); }
        public string ValueMember { get => (string)GetValue(ValueMemberProperty); set => SetValue(ValueMemberProperty, value); }

        internal override EditorType EditorType => EditorType.Picker;

        private protected override VisualElement CreateEditor() {
            return new Editors.ComboBoxEdit();
        }
        internal override IDataFormPropertyMapper RegisterMapper(VisualElement editor) {
            var result = PropertyMapper.Create(this, (Editors.ComboBoxEdit)editor, base.RegisterMapper(editor));
            result.RegisterMapping<IEnumerable>(ItemsSourceProperty, (e, v) => e.ItemsSource = v);
            result.RegisterMapping<string>(DisplayMemberProperty, (e, v) => e.DisplayMember = v);
            result.RegisterMapping<string>(ValueMemberProperty, (e, v) => e.ValueMember = v);
            return result;
        }

        /// <summary>The value of the item at a picker index, or null outside the list.</summary>
        internal object GetValueByIndex(int index) {
            var items = ItemsSource?.Cast<object>().ToList();
            if(items == null || index < 0 || index >= items.Count)
                return null;
            return ValueOf(items[index]);
        }
        /// <summary>The picker index of the item holding the value, or -1.</summary>
        internal int GetIndexByValue(object value) {
            if(ItemsSource == null)
                return -1;
            int index = 0;
            foreach(var item in ItemsSource) {
                if(Equals(ValueOf(item), value))
                    return index;
                index++;
            }
            return -1;
        }
        object ValueOf(object item) {
            if(string.IsNullOrEmpty(ValueMember))
                return item;
            return ReflectionUtils.TryGetPropertyValue(item, ValueMember, out object value) ? value : null;
        }
    }
}
