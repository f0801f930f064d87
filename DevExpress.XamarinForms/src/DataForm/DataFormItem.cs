/*
 * Models one row of the data form and three concrete kinds of row. Each item keeps its label,
 * layout and editor settings as bindable properties. It reaches the data object through DataForm
 * and uses reflection on FieldName to read, write and type its field. BuildEditor runs
 * CreateEditor and then ConfigureEditor. ConfigureEditor asks RegisterMapper for a mapper chain,
 * built from the most derived class down to the base's null, maps the item's settings onto the
 * editor, applies DisplayFormat when one is set, and ends with CustomizeEditor. The combo box item
 * converts between picker indexes and values through ValueMember, and the numeric item reads its
 * field as a decimal.
 */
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
    public abstract class DataFormItem : Element {
        /// <summary>
        /// This registrar serves the base item's properties; each subclass below keeps a registrar
        /// of its own for the properties it adds.
        /// </summary>
        static readonly BindableRegistrar<DataFormItem> registrar = BindableRegistrar.New<DataFormItem>();
        /// <summary>
        /// Compared by reflection, with Type.GetProperty and a case-sensitive match, against a
        /// property of the data object's runtime type. A null or empty name leaves the item without
        /// a field.
        /// </summary>
        public static readonly BindableProperty FieldNameProperty = registrar.Create(i => i.FieldName).AsProperty();
        public static readonly BindableProperty LabelTextProperty = registrar.Create(i => i.LabelText).AsProperty();
        public static readonly BindableProperty DisplayFormatProperty = registrar.Create(i => i.DisplayFormat).AsProperty();
        /// <summary>
        /// Defaults to true. DataFormView.GetGroupedItems and Rebuild skip items set to false, but
        /// CurrentValues still reads their fields.
        /// </summary>
        public static readonly BindableProperty IsVisibleProperty = registrar.Create(i => i.IsVisible).WithDefaultValue(true).AsProperty();
        /// <summary>The label width items and the form start with: as wide as the label's text.</summary>
        public static readonly GridLength DefaultLabelWidth = GridLength.Auto;
        public static readonly BindableProperty GroupNameProperty = registrar.Create(i => i.GroupName).AsProperty();
        /// <summary>
        /// RowOrder sorts the rows within a group, and ItemOrderInRow breaks ties. Both default to
        /// 0, so unordered items tie on both keys.
        /// </summary>
        public static readonly BindableProperty RowOrderProperty = registrar.Create(i => i.RowOrder).WithDefaultValue(0).AsProperty();
        public static readonly BindableProperty ItemOrderInRowProperty = registrar.Create(i => i.ItemOrderInRow).WithDefaultValue(0).AsProperty();
        /// <summary>
        /// Defaults to one row.
        /// </summary>
        public static readonly BindableProperty RowSpanProperty = registrar.Create(i => i.RowSpan).WithDefaultValue(1).AsProperty();
        public static readonly BindableProperty BackgroundColorProperty = registrar.Create(i => i.BackgroundColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty LabelIconProperty = registrar.Create(i => i.LabelIcon).AsProperty();
        public static readonly BindableProperty HelpTextProperty = registrar.Create(i => i.HelpText).AsProperty();
        public static readonly BindableProperty LabelPositionProperty = registrar.Create(i => i.LabelPosition).AsProperty();
        public static readonly BindableProperty LabelHorizontalAlignmentProperty = registrar.Create(i => i.LabelHorizontalAlignment).AsProperty();
        public static readonly BindableProperty IsLabelVisibleProperty = registrar.Create(i => i.IsLabelVisible).AsProperty();
        public static readonly BindableProperty ReserveBottomTextLineProperty = registrar.Create(i => i.ReserveBottomTextLine).AsProperty();
        public static readonly BindableProperty LabelWidthProperty = registrar.Create(i => i.LabelWidth).WithDefaultValue(DefaultLabelWidth).AsProperty();
        /// <summary>
        /// NaN marks the label min and max widths and the indent as unset, unlike the form's
        /// defaults of 0, +Infinity and 8.
        /// </summary>
        public static readonly BindableProperty LabelMinWidthProperty = registrar.Create(i => i.LabelMinWidth).WithDefaultValue(double.NaN).AsProperty();
        public static readonly BindableProperty LabelMaxWidthProperty = registrar.Create(i => i.LabelMaxWidth).WithDefaultValue(double.NaN).AsProperty();
        public static readonly BindableProperty LabelIndentProperty = registrar.Create(i => i.LabelIndent).WithDefaultValue(double.NaN).AsProperty();
        public static readonly BindableProperty LabelColorProperty = registrar.Create(i => i.LabelColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty LabelFontFamilyProperty = registrar.Create(i => i.LabelFontFamily).AsProperty();
        public static readonly BindableProperty LabelFontSizeProperty = registrar.Create(i => i.LabelFontSize).WithDefaultValue(double.NaN).AsProperty();
        public static readonly BindableProperty LabelFontAttributesProperty = registrar.Create(i => i.LabelFontAttributes).AsProperty();
        /// <summary>
        /// Defaults to DataFormItemLength.Default, which is one star share of the row.
        /// </summary>
        public static readonly BindableProperty EditorWidthProperty = registrar.Create(i => i.EditorWidth).WithDefaultValue(DataFormItemLength.Default).AsProperty();
        public static readonly BindableProperty EditorMinWidthProperty = registrar.Create(i => i.EditorMinWidth).WithDefaultValue(double.NaN).AsProperty();
        public static readonly BindableProperty EditorMaxWidthProperty = registrar.Create(i => i.EditorMaxWidth).WithDefaultValue(double.NaN).AsProperty();
        /// <summary>
        /// Starts at the form's DefaultPadding, the value that stands for unset padding.
        /// </summary>
        public static readonly BindableProperty PaddingProperty = registrar.Create(i => i.Padding).WithDefaultValue(DataFormView.DefaultPadding).AsProperty();
        public static readonly BindableProperty BottomTextFontFamilyProperty = registrar.Create(i => i.BottomTextFontFamily).AsProperty();
        public static readonly BindableProperty BottomTextFontSizeProperty = registrar.Create(i => i.BottomTextFontSize).WithDefaultValue(double.NaN).AsProperty();
        public static readonly BindableProperty BottomTextFontAttributesProperty = registrar.Create(i => i.BottomTextFontAttributes).AsProperty();
        public static readonly BindableProperty ErrorColorProperty = registrar.Create(i => i.ErrorColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty HelpTextColorProperty = registrar.Create(i => i.HelpTextColor).WithDefaultValue(Color.Default).AsProperty();

        /// <summary>
        /// Protected, so only derived classes can create an item; the type is abstract in any case.
        /// </summary>
        protected DataFormItem() {
        }
        /// <summary>
        /// Internal, so only this assembly can build an item from an editor attribute, as
        /// DataFormView.GenerateItems does for attributed properties.
        /// </summary>
        internal DataFormItem(DataFormEditorAttributeBase editorAttribute) {
        }

        public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
        /// <summary>Caption shown beside the editor; the field name when not set.</summary>
        public string LabelText { get => (string)GetValue(LabelTextProperty); set => SetValue(LabelTextProperty, value); }
        /// <summary>
        /// When this is non-empty, ConfigureEditor passes it to ApplyDisplayFormat. GetDisplayText
        /// always passes it to the display text helper, null included.
        /// </summary>
        public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
        public string GroupName { get => (string)GetValue(GroupNameProperty); set => SetValue(GroupNameProperty, value); }
        public int RowOrder { get => (int)GetValue(RowOrderProperty); set => SetValue(RowOrderProperty, value); }
        public int ItemOrderInRow { get => (int)GetValue(ItemOrderInRowProperty); set => SetValue(ItemOrderInRowProperty, value); }
        public int RowSpan { get => (int)GetValue(RowSpanProperty); set => SetValue(RowSpanProperty, value); }
        public Color BackgroundColor { get => (Color)GetValue(BackgroundColorProperty); set => SetValue(BackgroundColorProperty, value); }
        public ImageSource LabelIcon { get => (ImageSource)GetValue(LabelIconProperty); set => SetValue(LabelIconProperty, value); }
        public string HelpText { get => (string)GetValue(HelpTextProperty); set => SetValue(HelpTextProperty, value); }
        public DataFormLabelPosition? LabelPosition { get => (DataFormLabelPosition?)GetValue(LabelPositionProperty); set => SetValue(LabelPositionProperty, value); }
        public LayoutAlignment? LabelHorizontalAlignment { get => (LayoutAlignment?)GetValue(LabelHorizontalAlignmentProperty); set => SetValue(LabelHorizontalAlignmentProperty, value); }
        public bool? IsLabelVisible { get => (bool?)GetValue(IsLabelVisibleProperty); set => SetValue(IsLabelVisibleProperty, value); }
        public bool? ReserveBottomTextLine { get => (bool?)GetValue(ReserveBottomTextLineProperty); set => SetValue(ReserveBottomTextLineProperty, value); }
        public GridLength LabelWidth { get => (GridLength)GetValue(LabelWidthProperty); set => SetValue(LabelWidthProperty, value); }
        public double LabelMinWidth { get => (double)GetValue(LabelMinWidthProperty); set => SetValue(LabelMinWidthProperty, value); }
        public double LabelMaxWidth { get => (double)GetValue(LabelMaxWidthProperty); set => SetValue(LabelMaxWidthProperty, value); }
        public double LabelIndent { get => (double)GetValue(LabelIndentProperty); set => SetValue(LabelIndentProperty, value); }
        public Color LabelColor { get => (Color)GetValue(LabelColorProperty); set => SetValue(LabelColorProperty, value); }
        public string LabelFontFamily { get => (string)GetValue(LabelFontFamilyProperty); set => SetValue(LabelFontFamilyProperty, value); }
        public double LabelFontSize { get => (double)GetValue(LabelFontSizeProperty); set => SetValue(LabelFontSizeProperty, value); }
        public FontAttributes? LabelFontAttributes { get => (FontAttributes?)GetValue(LabelFontAttributesProperty); set => SetValue(LabelFontAttributesProperty, value); }
        public DataFormItemLength EditorWidth { get => (DataFormItemLength)GetValue(EditorWidthProperty); set => SetValue(EditorWidthProperty, value); }
        public double EditorMinWidth { get => (double)GetValue(EditorMinWidthProperty); set => SetValue(EditorMinWidthProperty, value); }
        public double EditorMaxWidth { get => (double)GetValue(EditorMaxWidthProperty); set => SetValue(EditorMaxWidthProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public string BottomTextFontFamily { get => (string)GetValue(BottomTextFontFamilyProperty); set => SetValue(BottomTextFontFamilyProperty, value); }
        public double BottomTextFontSize { get => (double)GetValue(BottomTextFontSizeProperty); set => SetValue(BottomTextFontSizeProperty, value); }
        public FontAttributes? BottomTextFontAttributes { get => (FontAttributes?)GetValue(BottomTextFontAttributesProperty); set => SetValue(BottomTextFontAttributesProperty, value); }
        public Color ErrorColor { get => (Color)GetValue(ErrorColorProperty); set => SetValue(ErrorColorProperty, value); }
        public Color HelpTextColor { get => (Color)GetValue(HelpTextColorProperty); set => SetValue(HelpTextColorProperty, value); }

        /// <summary>The form the item belongs to; its data object holds the item's field.</summary>
        internal DataFormView DataForm { get; set; }
        /// <summary>
        /// Filled on the first read of InnerEditor. The editor stored here is never passed through
        /// ConfigureEditor by that property. If CreateEditor returns null, as a custom item without
        /// EditorView does, the field stays empty and the next read calls CreateEditor again.
        /// </summary>
        VisualElement innerEditor;

        /// <summary>The Forms editor the item edits its field with, made once.</summary>
        internal VisualElement InnerEditor { get { return innerEditor ?? (innerEditor = CreateEditor()); } }

        /// <summary>Applies the item's settings (mapped properties, display format) to an editor.</summary>
        internal void ConfigureEditor(VisualElement editor) {
            // The mapper chain may be null (the base returns null), in which case nothing is
            // mapped. Mapping runs first so that the display format, and then CustomizeEditor, can
            // override what it set.
            RegisterMapper(editor)?.MapProperties();
            // A null or empty format skips the hook entirely.
            if(!string.IsNullOrEmpty(DisplayFormat))
                ApplyDisplayFormat(editor, DisplayFormat);
            CustomizeEditor(editor);
        }

        /// <summary>
        /// Returns null when the item has no form, the form has no data object, or FieldName is
        /// empty. Otherwise it looks the name up on the runtime type of the data object, and a
        /// missing property also gives null.
        /// </summary>
        System.Reflection.PropertyInfo FieldProperty() {
            var dataObject = DataForm?.DataObject;
            return dataObject == null || string.IsNullOrEmpty(FieldName) ? null : dataObject.GetType().GetProperty(FieldName);
        }

        /// <summary>The type of the field in the data object, else the item's default type.</summary>
        internal Type GetActualPropertyType() {
            // Example: for a data object with an int Age property and FieldName "Age", this gives
            // typeof(int). Without a data object it falls back to typeof(object) for the base
            // item, or typeof(decimal) for the numeric item.
            return FieldProperty()?.PropertyType ?? GetDefaultPropertyType();
        }

        /// <summary>The field's value in the data object (null without one).</summary>
        internal object GetValue() {
            var property = FieldProperty();
            // A non-null property implies DataForm and DataObject were both set a moment ago. Any
            // exception thrown by the property getter reaches the caller.
            return property == null ? null : property.GetValue(DataForm.DataObject);
        }

        /// <summary>Writes the field's value to the data object.</summary>
        internal void SetValue(object value) {
            var property = FieldProperty();
            // A read-only property is skipped without any signal. No conversion is done, so the
            // value must already fit the property type; otherwise PropertyInfo.SetValue throws
            // ArgumentException.
            if(property != null && property.CanWrite)
                property.SetValue(DataForm.DataObject, value);
        }

        /// <summary>
        /// Formats the field's current value, or null when the item has no field.
        /// </summary>
        internal string GetDisplayText() {
            return GetDisplayText(GetValue());
        }

        internal string GetDisplayText(object value) {
            // All formatting is delegated to the shared DisplayTextHelper, which receives the
            // item's DisplayFormat even when that is null or empty.
            return DevExpress.XamarinForms.Core.Utils.DisplayTextHelper.Instance.GetDisplayText(DisplayFormat, value);
        }

        /// <summary>
        /// Each concrete item reports its kind of editor: Picker, Custom or Numeric for the
        /// subclasses here.
        /// </summary>
        internal abstract EditorType EditorType { get; }

        /// <summary>
        /// The base item falls back to a text editor; subclasses override this to supply their own
        /// editor.
        /// </summary>
        private protected virtual VisualElement CreateEditor() {
            return new Editors.TextEdit();
        }
        /// <summary>The end of the mapper chain: nothing of the base item maps onto the editor.</summary>
        internal virtual IDataFormPropertyMapper RegisterMapper(VisualElement editor) {
            return null;
        }
        /// <summary>
        /// A hook that does nothing by default. ConfigureEditor calls it only when DisplayFormat is
        /// non-empty.
        /// </summary>
        protected virtual void ApplyDisplayFormat(VisualElement editor, string displayFormat) {
        }
        /// <summary>
        /// The type GetActualPropertyType reports when no field can be found on the data object.
        /// </summary>
        internal virtual Type GetDefaultPropertyType() {
            return typeof(object);
        }
        /// <summary>
        /// DataFormView.Rebuild uses this as the editor's horizontal alignment, without expansion.
        /// </summary>
        internal virtual LayoutAlignment GetEditorAlignment() {
            return LayoutAlignment.Fill;
        }
        /// <summary>
        /// The last step of ConfigureEditor, so an override sees the editor with its mappings and
        /// display format already applied.
        /// </summary>
        internal virtual void CustomizeEditor(VisualElement editor) {
        }

        /// <summary>Makes the editor and applies the item's settings, display format and customisation.</summary>
        internal VisualElement BuildEditor() {
            // A new editor is made on every call, unlike InnerEditor, so each DataFormView rebuild
            // gets fresh editors.
            var editor = CreateEditor();
            ConfigureEditor(editor);
            return editor;
        }
    }

    /// <summary>
    /// A property chosen from a list: a ComboBoxEdit over ItemsSource (or the form's
    /// IPickerSourceProvider). ValueMember names the member stored as the value; without it the
    /// item itself is the value.
    /// </summary>
    public class DataFormComboBoxItem : DataFormItem {
        /// <summary>
        /// A separate registrar for the properties this subclass adds.
        /// </summary>
        static readonly BindableRegistrar<DataFormComboBoxItem> registrar = BindableRegistrar.New<DataFormComboBoxItem>();
        public static readonly BindableProperty ItemsSourceProperty = registrar.Create(i => i.ItemsSource).AsProperty();
        public static readonly BindableProperty DisplayMemberProperty = registrar.Create(i => i.DisplayMember).AsProperty();
        public static readonly BindableProperty ValueMemberProperty = registrar.Create(i => i.ValueMember).AsProperty();

        /// <summary>
        /// Takes precedence over the source supplied by the picker provider. DataFormView.Rebuild
        /// also writes the provider's source into this property when it is null.
        /// </summary>
        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public string DisplayMember { get => (string)GetValue(DisplayMemberProperty); set => SetValue(DisplayMemberProperty, value); }
        public string ValueMember { get => (string)GetValue(ValueMemberProperty); set => SetValue(ValueMemberProperty, value); }

        /// <summary>
        /// Reported as a picker editor.
        /// </summary>
        internal override EditorType EditorType => EditorType.Picker;

        private protected override VisualElement CreateEditor() {
            return new Editors.ComboBoxEdit();
        }
        internal override IDataFormPropertyMapper RegisterMapper(VisualElement editor) {
            // The base item's mapper becomes the next link of this mapper's chain. The cast throws
            // InvalidCastException for any editor that is not a ComboBoxEdit, so pass only editors
            // made by this item's CreateEditor.
            var result = PropertyMapper.Create(this, (Editors.ComboBoxEdit)editor, base.RegisterMapper(editor));
            // Each mapping copies one item property onto the matching ComboBoxEdit property; for
            // example, setting DisplayMember "Name" on the item sets the editor's DisplayMember to
            // "Name".
            result.RegisterMapping<IEnumerable>(ItemsSourceProperty, (e, v) => e.ItemsSource = v);
            result.RegisterMapping<string>(DisplayMemberProperty, (e, v) => e.DisplayMember = v);
            result.RegisterMapping<string>(ValueMemberProperty, (e, v) => e.ValueMember = v);
            return result;
        }

        /// <summary>The value of the item at a picker index, or null outside the list.</summary>
        IEnumerable providedItemsSource;

        /// <summary>The items to pick from: the item's own, else those the form's picker source provider gave.</summary>
        internal IEnumerable ActualItemsSource { get { return ItemsSource ?? providedItemsSource; } }

        /// <summary>Takes the provider's source for the field; true when the items to pick from changed.</summary>
        internal bool MakeItemSource(IEnumerable source) {
            // The same reference as before means nothing changed, so return false without touching
            // the stored source.
            if(ReferenceEquals(providedItemsSource, source))
                return false;
            providedItemsSource = source;
            // True only when the item has no source of its own. For example, with ItemsSource set,
            // a new provided list is stored but false comes back, because the list that is shown
            // stays the same.
            return ItemsSource == null;
        }

        /// <summary>
        /// Reads ItemsSource only, not ActualItemsSource, and copies the list on every call.
        /// Example: items [A, B, C] with ValueMember "Id" give B.Id for index 1, and null for index
        /// 3 or -1.
        /// </summary>
        internal object GetValueByIndex(int index) {
            var items = ItemsSource?.Cast<object>().ToList();
            if(items == null || index < 0 || index >= items.Count)
                return null;
            return ValueOf(items[index]);
        }
        /// <summary>The picker index of the item holding the value, or -1.</summary>
        internal int GetIndexByValue(object value) {
            // As with GetValueByIndex, a source that exists only through the provider is not
            // searched.
            if(ItemsSource == null)
                return -1;
            int index = 0;
            foreach(var item in ItemsSource) {
                // object.Equals handles nulls but compares by type. A field value of (long)5 does
                // not match an item Id of (int)5, so the result would be -1.
                if(Equals(ValueOf(item), value))
                    return index;
                index++;
            }
            return -1;
        }
        /// <summary>
        /// Without ValueMember, the item itself is the value.
        /// </summary>
        object ValueOf(object item) {
            if(string.IsNullOrEmpty(ValueMember))
                return item;
            // When an item lacks the member, its value counts as null, so such items match a null
            // value in GetIndexByValue.
            return ReflectionUtils.TryGetPropertyValue(item, ValueMember, out object value) ? value : null;
        }
    }

    /// <summary>An item whose editor is a view of the app's own; the view reports its value through EditorValue.</summary>
    public class DataFormCustomItem : DataFormItem {
        static readonly BindableRegistrar<DataFormCustomItem> registrar = BindableRegistrar.New<DataFormCustomItem>();
        public static readonly BindableProperty EditorViewProperty = registrar.Create(i => i.EditorView).AsProperty();
        /// <summary>
        /// Two-way by default, so a value the custom view sets flows back to a bound source.
        /// </summary>
        public static readonly BindableProperty EditorValueProperty = registrar.Create(i => i.EditorValue).WithDefaultBinding(BindingMode.TwoWay).AsProperty();

        public View EditorView { get => (View)GetValue(EditorViewProperty); set => SetValue(EditorViewProperty, value); }
        public object EditorValue { get => GetValue(EditorValueProperty); set => SetValue(EditorValueProperty, value); }

        internal override EditorType EditorType => EditorType.Custom;

        private protected override VisualElement CreateEditor() {
            // Returns the same EditorView instance on every call, so a rebuild moves the existing
            // view instead of making a new one. DataFormView.ValueProperty knows only the built-in
            // editors and Switch, so a custom view of any other type is shown but never bound or
            // committed.
            return EditorView;
        }
    }

    /// <summary>An item edited as a number.</summary>
    public class DataFormNumericItem : DataFormItem {
        /// <summary>
        /// Reported as a numeric editor.
        /// </summary>
        internal override EditorType EditorType => EditorType.Numeric;

        private protected override VisualElement CreateEditor() {
            return new Editors.NumericEdit();
        }
        internal override Type GetDefaultPropertyType() {
            // Decimal is the assumed field type when the data object has no matching property.
            return typeof(decimal);
        }

        /// <summary>The field's value as a decimal (null when it has none or is not a number).</summary>
        internal decimal? GetDecimalValue() {
            // A missing field or a null value gives null before any conversion is tried.
            var value = GetValue();
            if(value == null)
                return null;
            try {
                // Uses the invariant culture. For example, the string "12.5" gives 12.5m whatever
                // the device language is. OverflowException, such as for the double 1e30, is not
                // caught here and reaches the caller.
                return Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
            } catch(FormatException) {
                // Text that is not a number, such as "abc", gives null.
                return null;
            } catch(InvalidCastException) {
                // Types with no decimal conversion, such as DateTime, give null.
                return null;
            }
        }
    }
}
