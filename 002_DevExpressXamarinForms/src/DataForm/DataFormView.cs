using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Validation;
using DevExpress.XamarinForms.Editors.DataForm.Validation;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// Edits the properties of DataObject, one row (caption + editor) per item. Items written in
    /// XAML are used; without them items are generated from DataObject's public properties. Each
    /// editor's value is bound two-way to its property. Validate asks the ValidateProperty
    /// handlers about every value, then the ValidateForm handlers about the whole form.
    /// </summary>
    [ContentProperty(nameof(Items))]
    public class DataFormView : ContentView {
        static readonly BindableRegistrar<DataFormView> registrar = BindableRegistrar.New<DataFormView>();
        public static readonly BindableProperty DataObjectProperty = registrar.Create(v => v.DataObject).WhenChanged(v => v.Rebuild()).AsProperty();
        public static readonly BindableProperty PickerSourceProviderProperty = registrar.Create(v => v.PickerSourceProvider).WhenChanged(v => v.Rebuild()).AsProperty();

        readonly StackLayout rows = new StackLayout() { Spacing = 8 };
        readonly Dictionary<string, VisualElement> editors = new Dictionary<string, VisualElement>();

        public DataFormView() {
            Items.CollectionChanged += (s, e) => Rebuild();
            Content = new ScrollView() { Content = rows };
        }

        public object DataObject { get => GetValue(DataObjectProperty); set => SetValue(DataObjectProperty, value); }
        public IPickerSourceProvider PickerSourceProvider { get => (IPickerSourceProvider)GetValue(PickerSourceProviderProperty); set => SetValue(PickerSourceProviderProperty, value); }
        public ObservableCollection<DataFormItem> Items { get; } = new ObservableCollection<DataFormItem>();

        public event DataFormPropertyGenerationEventHandler PropertyGenerated;
        public event DataFormPropertyValidationEventHandler ValidateProperty;
        public event DataFormValidationEventHandler ValidateForm;

        /// <summary>The editor made for a property, or null.</summary>
        public VisualElement GetEditor(string fieldName) {
            return fieldName != null && editors.TryGetValue(fieldName, out var editor) ? editor : null;
        }

        /// <summary>Checks every property, then the form; true when nothing failed.</summary>
        public bool Validate() {
            var values = CurrentValues();
            foreach(var pair in values) {
                var args = new DataFormPropertyValidationEventArgs(pair.Key, pair.Value);
                ValidateProperty?.Invoke(this, args);
                if(args.HasError)
                    return false;
            }
            var validator = new UserEventFormValidator();
            return !validator.ProceedValidation(this, values).HasErrors;
        }

        /// <summary>Raises ValidateForm with the new values and turns the handlers' errors into the verdict.</summary>
        internal FormErrorInfo RaiseValidateForm(Dictionary<string, object> newValues) {
            var args = new DataFormValidationEventArgs(newValues);
            ValidateForm?.Invoke(this, args);
            return args.HasErrors ? FormErrorInfo.Invalid(args.Errors) : FormErrorInfo.Valid();
        }

        Dictionary<string, object> CurrentValues() {
            var values = new Dictionary<string, object>();
            if(DataObject == null)
                return values;
            foreach(var item in ActualItems()) {
                var property = DataObject.GetType().GetProperty(item.FieldName ?? string.Empty);
                if(property != null)
                    values[item.FieldName] = property.GetValue(DataObject);
            }
            return values;
        }

        IEnumerable<DataFormItem> ActualItems() {
            if(Items.Count > 0)
                return Items;
            return DataObject == null ? Enumerable.Empty<DataFormItem>() : GenerateItems();
        }

        /// <summary>One item per public read/write property, chosen by the property's attribute or type.</summary>
        List<DataFormItem> GenerateItems() {
            var result = new List<DataFormItem>();
            foreach(var property in DataObject.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite)) {
                DataFormItem item;
                if(property.GetCustomAttribute<DataFormTextEditorAttribute>() is DataFormTextEditorAttribute text) item = new DataFormTextItem(text);
                else if(property.GetCustomAttribute<DataFormPasswordEditorAttribute>() is DataFormPasswordEditorAttribute password) item = new DataFormPasswordItem(password);
                else if(property.GetCustomAttribute<DataFormSwitchEditorAttribute>() is DataFormSwitchEditorAttribute sw) item = new DataFormSwitchItem(sw);
                else if(property.PropertyType == typeof(bool)) item = new DataFormSwitchItem();
                else if(PickerSourceProvider?.GetSource(property.Name) != null) item = new DataFormComboBoxItem() { ItemsSource = PickerSourceProvider.GetSource(property.Name) };
                else item = new DataFormTextItem();
                item.FieldName = property.Name;
                var args = new DataFormPropertyGenerationEventArgs(property.Name, item);
                PropertyGenerated?.Invoke(this, args);
                if(!args.Cancel && args.Item != null)
                    result.Add(args.Item);
            }
            return result;
        }

        void Rebuild() {
            rows.Children.Clear();
            editors.Clear();
            foreach(var item in ActualItems().Where(i => i.IsVisible)) {
                if(item is DataFormComboBoxItem combo && combo.ItemsSource == null && PickerSourceProvider != null)
                    combo.ItemsSource = PickerSourceProvider.GetSource(item.FieldName);
                var editor = item.BuildEditor();
                var valueProperty = ValueProperty(editor);
                if(valueProperty != null && DataObject != null && !string.IsNullOrEmpty(item.FieldName))
                    editor.SetBinding(valueProperty, new Binding(item.FieldName, BindingMode.TwoWay, source: DataObject));
                if(editor is View view)
                    view.HorizontalOptions = new LayoutOptions(item.GetEditorAlignment(), false);
                if(item.FieldName != null)
                    editors[item.FieldName] = editor;
                rows.Children.Add(new Label() { Text = item.LabelText ?? item.FieldName });
                rows.Children.Add((View)editor);
            }
        }

        static BindableProperty ValueProperty(VisualElement editor) {
            switch(editor) {
                case Editors.TextEditBase _: return Editors.TextEditBase.TextProperty;
                case Editors.NumericEdit _: return Editors.NumericEdit.ValueProperty;
                case Editors.DateEdit _: return Editors.DateEdit.DateProperty;
                case Editors.TimeEdit _: return Editors.TimeEdit.TimeProperty;
                case Editors.ComboBoxEdit _: return Editors.ComboBoxEdit.SelectedValueProperty;
                case Editors.CheckEdit _: return Editors.CheckEdit.IsCheckedProperty;
                case Switch _: return Switch.IsToggledProperty;
                default: return null;
            }
        }
    }
}
