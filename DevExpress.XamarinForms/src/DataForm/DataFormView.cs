/*
 * Hosts the data form as a ContentView whose content is a ScrollView over one StackLayout. For
 * every visible item, Rebuild adds a caption label, the item's editor and a hidden error label.
 * Rebuild runs when DataObject, PickerSourceProvider or the Items collection changes, and
 * ActualItems supplies the items while stamping each with this form. Each editor with a known
 * value property gets a one-way binding from the data object, plus handlers that route the typed
 * value either through Commit (validate, then write) or through Validate alone, chosen by
 * CommitMode and ValidationMode, and then show the error. The editors map, the commit actions and
 * the cached generated items belong to the current build and are reset together. A native form set
 * by a renderer receives the modes and the public Commit call.
 */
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
    /// editor shows its property's value; an edit is written back through Commit. Validate asks the ValidateProperty
    /// handlers about every value, then the ValidateForm handlers about the whole form.
    /// </summary>
    [ContentProperty(nameof(Items))]
    public class DataFormView : ContentView {
        /// <summary>
        /// The same registrar pattern as the items and groups: each Create call names the CLR
        /// property by lambda.
        /// </summary>
        static readonly BindableRegistrar<DataFormView> registrar = BindableRegistrar.New<DataFormView>();
        /// <summary>
        /// A new data object rebuilds everything. Rebuild clears generatedItems, so the new
        /// object's properties are scanned again and PropertyGenerated fires again for each one.
        /// </summary>
        public static readonly BindableProperty DataObjectProperty = registrar.Create(v => v.DataObject).WhenChanged(v => v.Rebuild()).AsProperty();
        /// <summary>
        /// Changing the provider rebuilds too, because generation and combo box sources both
        /// consult it.
        /// </summary>
        public static readonly BindableProperty PickerSourceProviderProperty = registrar.Create(v => v.PickerSourceProvider).WhenChanged(v => v.Rebuild()).AsProperty();
        /// <summary>The padding that stands for "unset" on groups and items: they take the form's.</summary>
        public static readonly Thickness DefaultPadding = new Thickness(16, 8);
        /// <summary>
        /// A mode change does not rebuild. It is pushed only to the native form; the editor
        /// handlers read CommitMode each time they fire, so a new mode applies from the next edit
        /// or focus loss.
        /// </summary>
        public static readonly BindableProperty CommitModeProperty = registrar.Create(v => v.CommitMode).WithDefaultValue(CommitMode.LostFocus).WhenChanged(v => v.OnModeChanged()).AsProperty();
        /// <summary>
        /// Uses the CommitMode enum: it names the event, PropertyChanged or LostFocus, on which a
        /// value is only validated when that event is not also the commit event.
        /// </summary>
        public static readonly BindableProperty ValidationModeProperty = registrar.Create(v => v.ValidationMode).WithDefaultValue(CommitMode.LostFocus).WhenChanged(v => v.OnModeChanged()).AsProperty();
        public static readonly BindableProperty AllowCollapseGroupsProperty = registrar.Create(v => v.AllowCollapseGroups).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty IsGroupHeaderVisibleProperty = registrar.Create(v => v.IsGroupHeaderVisible).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty IsEditorLabelVisibleProperty = registrar.Create(v => v.IsEditorLabelVisible).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty IsLastRowSeparatorVisibleProperty = registrar.Create(v => v.IsLastRowSeparatorVisible).WithDefaultValue(false).AsProperty();
        public static readonly BindableProperty ReserveBottomTextLineProperty = registrar.Create(v => v.ReserveBottomTextLine).WithDefaultValue(false).AsProperty();
        public static readonly BindableProperty ContentPaddingProperty = registrar.Create(v => v.ContentPadding).WithDefaultValue(DefaultPadding).AsProperty();
        public static readonly BindableProperty EditorPaddingProperty = registrar.Create(v => v.EditorPadding).WithDefaultValue(DefaultPadding).AsProperty();
        public static readonly BindableProperty GroupHeaderPaddingProperty = registrar.Create(v => v.GroupHeaderPadding).WithDefaultValue(DefaultPadding).AsProperty();
        public static readonly BindableProperty GroupHeaderFontAttributesProperty = registrar.Create(v => v.GroupHeaderFontAttributes).WithDefaultValue(FontAttributes.Bold).AsProperty();
        public static readonly BindableProperty GroupHeaderFontFamilyProperty = registrar.Create(v => v.GroupHeaderFontFamily).AsProperty();
        /// <summary>
        /// The form's font sizes are 16 for group headers, 14 for labels and 12 for bottom text;
        /// items and groups mark their own sizes unset with NaN.
        /// </summary>
        public static readonly BindableProperty GroupHeaderFontSizeProperty = registrar.Create(v => v.GroupHeaderFontSize).WithDefaultValue(16d).AsProperty();
        public static readonly BindableProperty GroupHeaderTextColorProperty = registrar.Create(v => v.GroupHeaderTextColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty GroupHeaderBackgroundColorProperty = registrar.Create(v => v.GroupHeaderBackgroundColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty GroupContentBackgroundColorProperty = registrar.Create(v => v.GroupContentBackgroundColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty RowSeparatorColorProperty = registrar.Create(v => v.RowSeparatorColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty RowSeparatorThicknessProperty = registrar.Create(v => v.RowSeparatorThickness).WithDefaultValue(1d).AsProperty();
        public static readonly BindableProperty EditorHorizontalSpacingProperty = registrar.Create(v => v.EditorHorizontalSpacing).WithDefaultValue(8d).AsProperty();
        public static readonly BindableProperty EditorLabelPositionProperty = registrar.Create(v => v.EditorLabelPosition).WithDefaultValue(DataFormLabelPosition.Left).AsProperty();
        public static readonly BindableProperty EditorLabelHorizontalAlignmentProperty = registrar.Create(v => v.EditorLabelHorizontalAlignment).WithDefaultValue(LayoutAlignment.Start).AsProperty();
        public static readonly BindableProperty EditorLabelWidthProperty = registrar.Create(v => v.EditorLabelWidth).WithDefaultValue(DataFormItem.DefaultLabelWidth).AsProperty();
        /// <summary>
        /// A minimum of 0 and a maximum of +Infinity mean no clamping by default.
        /// </summary>
        public static readonly BindableProperty EditorLabelMinWidthProperty = registrar.Create(v => v.EditorLabelMinWidth).WithDefaultValue(0d).AsProperty();
        public static readonly BindableProperty EditorLabelMaxWidthProperty = registrar.Create(v => v.EditorLabelMaxWidth).WithDefaultValue(double.PositiveInfinity).AsProperty();
        public static readonly BindableProperty EditorLabelIndentProperty = registrar.Create(v => v.EditorLabelIndent).WithDefaultValue(8d).AsProperty();
        public static readonly BindableProperty EditorLabelColorProperty = registrar.Create(v => v.EditorLabelColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty EditorLabelFontAttributesProperty = registrar.Create(v => v.EditorLabelFontAttributes).WithDefaultValue(FontAttributes.None).AsProperty();
        public static readonly BindableProperty EditorLabelFontFamilyProperty = registrar.Create(v => v.EditorLabelFontFamily).AsProperty();
        public static readonly BindableProperty EditorLabelFontSizeProperty = registrar.Create(v => v.EditorLabelFontSize).WithDefaultValue(14d).AsProperty();
        /// <summary>
        /// Defaults to one star share of the row.
        /// </summary>
        public static readonly BindableProperty EditorWidthProperty = registrar.Create(v => v.EditorWidth).WithDefaultValue(DataFormItemLength.Default).AsProperty();
        public static readonly BindableProperty EditorMinWidthProperty = registrar.Create(v => v.EditorMinWidth).WithDefaultValue(0d).AsProperty();
        public static readonly BindableProperty EditorMaxWidthProperty = registrar.Create(v => v.EditorMaxWidth).WithDefaultValue(double.PositiveInfinity).AsProperty();
        public static readonly BindableProperty EditorBottomTextFontAttributesProperty = registrar.Create(v => v.EditorBottomTextFontAttributes).WithDefaultValue(FontAttributes.None).AsProperty();
        public static readonly BindableProperty EditorBottomTextFontFamilyProperty = registrar.Create(v => v.EditorBottomTextFontFamily).AsProperty();
        public static readonly BindableProperty EditorBottomTextFontSizeProperty = registrar.Create(v => v.EditorBottomTextFontSize).WithDefaultValue(12d).AsProperty();
        public static readonly BindableProperty EditorErrorColorProperty = registrar.Create(v => v.EditorErrorColor).WithDefaultValue(Color.Default).AsProperty();
        public static readonly BindableProperty EditorHelpTextColorProperty = registrar.Create(v => v.EditorHelpTextColor).WithDefaultValue(Color.Default).AsProperty();

        /// <summary>
        /// Rebuild empties this stack and refills it with a caption label, an editor and an error
        /// label for each visible item. Content points at it once, in the constructor.
        /// </summary>
        readonly StackLayout rows = new StackLayout() { Spacing = 8 };
        /// <summary>
        /// Keyed by FieldName. When two items share a field name, the later one overwrites the
        /// earlier, so GetEditor returns the last editor built.
        /// </summary>
        readonly Dictionary<string, VisualElement> editors = new Dictionary<string, VisualElement>();
        /// <summary>
        /// One action for each bound editor, in build order. Each is a Check call with no mode,
        /// which always commits, and public Commit runs them.
        /// </summary>
        readonly List<Action> commits = new List<Action>();

        public DataFormView() {
            // Every change to the collection, whether an add, remove or replace, triggers a full
            // rebuild, so adding n items one by one rebuilds n times.
            Items.CollectionChanged += (s, e) => Rebuild();
            // Set once; later rebuilds change only the children of rows.
            Content = new ScrollView() { Content = rows };
        }

        public object DataObject { get => GetValue(DataObjectProperty); set => SetValue(DataObjectProperty, value); }
        public IPickerSourceProvider PickerSourceProvider { get => (IPickerSourceProvider)GetValue(PickerSourceProviderProperty); set => SetValue(PickerSourceProviderProperty, value); }
        /// <summary>
        /// When this collection is non-empty it replaces property generation entirely; ActualItems
        /// never mixes the two.
        /// </summary>
        public ObservableCollection<DataFormItem> Items { get; } = new ObservableCollection<DataFormItem>();
        /// <summary>The groups' looks; items name their group by GroupName.</summary>
        public ObservableCollection<DataFormGroup> Groups { get; } = new ObservableCollection<DataFormGroup>();
        public CommitMode CommitMode { get => (CommitMode)GetValue(CommitModeProperty); set => SetValue(CommitModeProperty, value); }
        public CommitMode ValidationMode { get => (CommitMode)GetValue(ValidationModeProperty); set => SetValue(ValidationModeProperty, value); }
        public bool AllowCollapseGroups { get => (bool)GetValue(AllowCollapseGroupsProperty); set => SetValue(AllowCollapseGroupsProperty, value); }
        public bool IsGroupHeaderVisible { get => (bool)GetValue(IsGroupHeaderVisibleProperty); set => SetValue(IsGroupHeaderVisibleProperty, value); }
        public bool IsEditorLabelVisible { get => (bool)GetValue(IsEditorLabelVisibleProperty); set => SetValue(IsEditorLabelVisibleProperty, value); }
        public bool IsLastRowSeparatorVisible { get => (bool)GetValue(IsLastRowSeparatorVisibleProperty); set => SetValue(IsLastRowSeparatorVisibleProperty, value); }
        public bool ReserveBottomTextLine { get => (bool)GetValue(ReserveBottomTextLineProperty); set => SetValue(ReserveBottomTextLineProperty, value); }
        public Thickness ContentPadding { get => (Thickness)GetValue(ContentPaddingProperty); set => SetValue(ContentPaddingProperty, value); }
        public Thickness EditorPadding { get => (Thickness)GetValue(EditorPaddingProperty); set => SetValue(EditorPaddingProperty, value); }
        public Thickness GroupHeaderPadding { get => (Thickness)GetValue(GroupHeaderPaddingProperty); set => SetValue(GroupHeaderPaddingProperty, value); }
        public FontAttributes GroupHeaderFontAttributes { get => (FontAttributes)GetValue(GroupHeaderFontAttributesProperty); set => SetValue(GroupHeaderFontAttributesProperty, value); }
        public string GroupHeaderFontFamily { get => (string)GetValue(GroupHeaderFontFamilyProperty); set => SetValue(GroupHeaderFontFamilyProperty, value); }
        public double GroupHeaderFontSize { get => (double)GetValue(GroupHeaderFontSizeProperty); set => SetValue(GroupHeaderFontSizeProperty, value); }
        public Color GroupHeaderTextColor { get => (Color)GetValue(GroupHeaderTextColorProperty); set => SetValue(GroupHeaderTextColorProperty, value); }
        public Color GroupHeaderBackgroundColor { get => (Color)GetValue(GroupHeaderBackgroundColorProperty); set => SetValue(GroupHeaderBackgroundColorProperty, value); }
        public Color GroupContentBackgroundColor { get => (Color)GetValue(GroupContentBackgroundColorProperty); set => SetValue(GroupContentBackgroundColorProperty, value); }
        public Color RowSeparatorColor { get => (Color)GetValue(RowSeparatorColorProperty); set => SetValue(RowSeparatorColorProperty, value); }
        public double RowSeparatorThickness { get => (double)GetValue(RowSeparatorThicknessProperty); set => SetValue(RowSeparatorThicknessProperty, value); }
        public double EditorHorizontalSpacing { get => (double)GetValue(EditorHorizontalSpacingProperty); set => SetValue(EditorHorizontalSpacingProperty, value); }
        public DataFormLabelPosition EditorLabelPosition { get => (DataFormLabelPosition)GetValue(EditorLabelPositionProperty); set => SetValue(EditorLabelPositionProperty, value); }
        public LayoutAlignment EditorLabelHorizontalAlignment { get => (LayoutAlignment)GetValue(EditorLabelHorizontalAlignmentProperty); set => SetValue(EditorLabelHorizontalAlignmentProperty, value); }
        public GridLength EditorLabelWidth { get => (GridLength)GetValue(EditorLabelWidthProperty); set => SetValue(EditorLabelWidthProperty, value); }
        public double EditorLabelMinWidth { get => (double)GetValue(EditorLabelMinWidthProperty); set => SetValue(EditorLabelMinWidthProperty, value); }
        public double EditorLabelMaxWidth { get => (double)GetValue(EditorLabelMaxWidthProperty); set => SetValue(EditorLabelMaxWidthProperty, value); }
        public double EditorLabelIndent { get => (double)GetValue(EditorLabelIndentProperty); set => SetValue(EditorLabelIndentProperty, value); }
        public Color EditorLabelColor { get => (Color)GetValue(EditorLabelColorProperty); set => SetValue(EditorLabelColorProperty, value); }
        public FontAttributes EditorLabelFontAttributes { get => (FontAttributes)GetValue(EditorLabelFontAttributesProperty); set => SetValue(EditorLabelFontAttributesProperty, value); }
        public string EditorLabelFontFamily { get => (string)GetValue(EditorLabelFontFamilyProperty); set => SetValue(EditorLabelFontFamilyProperty, value); }
        public double EditorLabelFontSize { get => (double)GetValue(EditorLabelFontSizeProperty); set => SetValue(EditorLabelFontSizeProperty, value); }
        public DataFormItemLength EditorWidth { get => (DataFormItemLength)GetValue(EditorWidthProperty); set => SetValue(EditorWidthProperty, value); }
        public double EditorMinWidth { get => (double)GetValue(EditorMinWidthProperty); set => SetValue(EditorMinWidthProperty, value); }
        public double EditorMaxWidth { get => (double)GetValue(EditorMaxWidthProperty); set => SetValue(EditorMaxWidthProperty, value); }
        public FontAttributes EditorBottomTextFontAttributes { get => (FontAttributes)GetValue(EditorBottomTextFontAttributesProperty); set => SetValue(EditorBottomTextFontAttributesProperty, value); }
        public string EditorBottomTextFontFamily { get => (string)GetValue(EditorBottomTextFontFamilyProperty); set => SetValue(EditorBottomTextFontFamilyProperty, value); }
        public double EditorBottomTextFontSize { get => (double)GetValue(EditorBottomTextFontSizeProperty); set => SetValue(EditorBottomTextFontSizeProperty, value); }
        public Color EditorErrorColor { get => (Color)GetValue(EditorErrorColorProperty); set => SetValue(EditorErrorColorProperty, value); }
        public Color EditorHelpTextColor { get => (Color)GetValue(EditorHelpTextColorProperty); set => SetValue(EditorHelpTextColorProperty, value); }

        /// <summary>
        /// Raised once per generated property. A handler may cancel the item or replace it.
        /// </summary>
        public event DataFormPropertyGenerationEventHandler PropertyGenerated;
        /// <summary>
        /// Raised by both the public Validate and the internal per-value checks. Every handler
        /// receives the same args object, so a later handler can overwrite an earlier one's
        /// HasError.
        /// </summary>
        public event DataFormPropertyValidationEventHandler ValidateProperty;
        public event DataFormValidationEventHandler ValidateForm;

        /// <summary>The editor made for a property, or null.</summary>
        public VisualElement GetEditor(string fieldName) {
            // A null field name returns null, because Dictionary would throw on a null key.
            return fieldName != null && editors.TryGetValue(fieldName, out var editor) ? editor : null;
        }

        /// <summary>Checks every property, then the form; true when nothing failed.</summary>
        public bool Validate() {
            // The values come from the data object, not from the editors, so text typed but not
            // yet committed is not checked. Hidden items are included.
            var values = CurrentValues();
            foreach(var pair in values) {
                var args = new DataFormPropertyValidationEventArgs(pair.Key, pair.Value);
                ValidateProperty?.Invoke(this, args);
                // The first failing property ends the check with false. For example, if "Age"
                // fails, the remaining properties and ValidateForm are never consulted.
                if(args.HasError)
                    return false;
            }
            // UserEventFormValidator gets this form and the same values, and the HasErrors of its
            // result decides the verdict.
            var validator = new UserEventFormValidator();
            return !validator.ProceedValidation(this, values).HasErrors;
        }

        /// <summary>Raises ValidateForm with the new values and turns the handlers' errors into the verdict.</summary>
        INativeDataForm nativeForm;
        /// <summary>
        /// Null until ActualItems first runs with an empty Items collection and a data object set.
        /// Rebuild resets it to null.
        /// </summary>
        List<DataFormItem> generatedItems;

        /// <summary>The native form a renderer shows this form with (null when none); it follows the commit and validation modes.</summary>
        internal void SetNativeForm(INativeDataForm form) {
            // The modes are pushed at once, so the native form starts out in step with this view.
            // Passing null detaches it, and later mode changes then stop at the null check.
            nativeForm = form;
            OnModeChanged();
        }

        void OnModeChanged() {
            if(nativeForm == null)
                return;
            nativeForm.CommitMode = CommitMode;
            nativeForm.ValidationMode = ValidationMode;
        }

        /// <summary>
        /// The visible items by group, in the order groups first appear (items without a group name
        /// form the group ""); each group is the declared group of that name, or a new one.
        /// </summary>
        internal List<(DataFormGroup Group, List<DataFormItem> Items)> GetGroupedItems() {
            // Example: items A (group "x"), B (no group) and C (group "x") give [("x", [A, C]),
            // ("", [B])]. Groups appear in the order their first item appears.
            var result = new List<(DataFormGroup Group, List<DataFormItem> Items)>();
            foreach(var item in ActualItems().Where(i => i.IsVisible)) {
                string name = item.GroupName ?? string.Empty;
                // A linear search for each item, so the cost grows with items times groups.
                int index = result.FindIndex(g => (g.Group.GroupName ?? string.Empty) == name);
                if(index < 0) {
                    // A declared group is matched by name with null counted as empty. When none is
                    // declared, a new DataFormGroup is made on each call, so nothing set on it
                    // survives to the next call.
                    var group = Groups.FirstOrDefault(g => (g.GroupName ?? string.Empty) == name) ?? new DataFormGroup() { GroupName = name };
                    result.Add((group, new List<DataFormItem>()));
                    index = result.Count - 1;
                }
                result[index].Items.Add(item);
            }
            foreach(var group in result)
                group.Items.Sort((a, b) => a.RowOrder != b.RowOrder ? a.RowOrder.CompareTo(b.RowOrder) : a.ItemOrderInRow.CompareTo(b.ItemOrderInRow));
            return result;
        }

        /// <summary>
        /// Regroups on every call. The ids are positions in GetGroupedItems' result, so they shift
        /// when visibility, GroupName or ordering changes. An id outside the range gives null.
        /// </summary>
        internal DataFormItem GetItem(int groupId, int editorId) {
            var groups = GetGroupedItems();
            if(groupId < 0 || groupId >= groups.Count)
                return null;
            var items = groups[groupId].Items;
            return editorId >= 0 && editorId < items.Count ? items[editorId] : null;
        }

        /// <summary>Validates the value and, when it is valid, writes it to the data object.</summary>
        internal ErrorInfo Commit(object value, DataFormItem item) {
            // Writes only when no ValidateProperty handler reported an error. item.SetValue may
            // still skip a read-only property, and the valid result is returned either way.
            var result = Validate(value, item);
            if(!result.HasError)
                item.SetValue(value);
            return result;
        }

        /// <summary>The ValidateProperty handlers' verdict on a value for the item's field.</summary>
        internal ErrorInfo Validate(object value, DataFormItem item) {
            var args = new DataFormPropertyValidationEventArgs(item.FieldName, value);
            ValidateProperty?.Invoke(this, args);
            // A handler can set HasError without ErrorText, in which case the invalid result
            // carries a null message.
            return args.HasError ? ErrorInfo.Invalid(args.ErrorText) : ErrorInfo.Valid();
        }

        /// <summary>Checked while the value is typed, before it is committed.</summary>
        internal ErrorInfo PreValidate(object value, DataFormItem item) {
            // Delegates to Validate, so the same ValidateProperty handlers decide.
            return Validate(value, item);
        }

        /// <summary>Checks the value the data object holds now.</summary>
        internal ErrorInfo PostValidate(DataFormItem item) {
            // The value is read through reflection and is null when there is no data object or no
            // matching field.
            return Validate(item.GetValue(), item);
        }

        internal FormErrorInfo ValidateValues(Dictionary<string, object> newValues) {
            // Passes the dictionary through unchanged to RaiseValidateForm.
            return RaiseValidateForm(newValues);
        }

        internal FormErrorInfo RaiseValidateForm(Dictionary<string, object> newValues) {
            var args = new DataFormValidationEventArgs(newValues);
            ValidateForm?.Invoke(this, args);
            // The handlers' Errors dictionary, keyed by property name, is handed to
            // FormErrorInfo.Invalid whenever it holds at least one entry.
            return args.HasErrors ? FormErrorInfo.Invalid(args.Errors) : FormErrorInfo.Valid();
        }

        /// <summary>
        /// Builds a map from field name to value over all items, hidden ones included. Fields with
        /// no matching property are left out, and a duplicated field name keeps the value of the
        /// last such item.
        /// </summary>
        Dictionary<string, object> CurrentValues() {
            var values = new Dictionary<string, object>();
            if(DataObject == null)
                return values;
            foreach(var item in ActualItems()) {
                // A null FieldName becomes "", and GetProperty("") finds nothing, so the item is
                // skipped.
                var property = DataObject.GetType().GetProperty(item.FieldName ?? string.Empty);
                if(property != null)
                    values[item.FieldName] = property.GetValue(DataObject);
            }
            return values;
        }

        IEnumerable<DataFormItem> ActualItems() {
            IEnumerable<DataFormItem> items;
            // Items the app supplies win whenever there is at least one; generation is only the
            // fallback.
            if(Items.Count > 0)
                items = Items;
            else if(DataObject == null)
                items = Enumerable.Empty<DataFormItem>();
            else
                items = generatedItems ?? (generatedItems = GenerateItems());
            // Every enumeration stamps this form on each item, so an item shared between forms
            // follows whichever form enumerated it last.
            foreach(var item in items)
                item.DataForm = this;
            return items;
        }

        /// <summary>One item per public read/write property, chosen by the property's attribute or type.</summary>
        List<DataFormItem> GenerateItems() {
            var result = new List<DataFormItem>();
            // Type.GetProperties returns properties in no guaranteed order, so generated rows
            // follow the order the runtime gives unless RowOrder is set.
            foreach(var property in DataObject.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite)) {
                DataFormItem item;
                // Precedence is a text attribute, then password, then switch, then a plain bool
                // type, then a provider source, then text. For example, a bool with
                // DataFormTextEditor becomes a text item, and a bool? falls through to text.
                if(property.GetCustomAttribute<DataFormTextEditorAttribute>() is DataFormTextEditorAttribute text) item = new DataFormTextItem(text);
                else if(property.GetCustomAttribute<DataFormPasswordEditorAttribute>() is DataFormPasswordEditorAttribute password) item = new DataFormPasswordItem(password);
                else if(property.GetCustomAttribute<DataFormSwitchEditorAttribute>() is DataFormSwitchEditorAttribute sw) item = new DataFormSwitchItem(sw);
                else if(property.PropertyType == typeof(bool)) item = new DataFormSwitchItem();
                else if(PickerSourceProvider?.GetSource(property.Name) != null) item = new DataFormComboBoxItem() { ItemsSource = PickerSourceProvider.GetSource(property.Name) };
                else item = new DataFormTextItem();
                item.FieldName = property.Name;
                var args = new DataFormPropertyGenerationEventArgs(property.Name, item);
                // Handlers share the args object, so the last handler's Cancel and Item decide. A
                // null Item also drops the property.
                PropertyGenerated?.Invoke(this, args);
                if(!args.Cancel && args.Item != null)
                    result.Add(args.Item);
            }
            return result;
        }

        /// <summary>Commits every editor's value (each is validated first; an invalid one is not written).</summary>
        public void Commit() {
            // Runs the actions in build order. Each action commits its editor's value without
            // regard to mode: the value is validated, written if valid, and its error label
            // updated.
            foreach(var commit in commits)
                commit();
            // The native form, when one is set, commits after the view's own editors.
            nativeForm?.Commit();
        }

        void Rebuild() {
            // The cache is cleared first, so the ActualItems call below regenerates the items for
            // the current data object.
            generatedItems = null;
            commits.Clear();
            rows.Children.Clear();
            editors.Clear();
            foreach(var item in ActualItems().Where(i => i.IsVisible)) {
                // Assigns the provider's source to the item's own ItemsSource. From then on the
                // item keeps that list, and later rebuilds skip this step because ItemsSource is
                // no longer null.
                if(item is DataFormComboBoxItem combo && combo.ItemsSource == null && PickerSourceProvider != null)
                    combo.ItemsSource = PickerSourceProvider.GetSource(item.FieldName);
                var editor = item.BuildEditor();
                // Null for editors of unknown type. Such an editor is still shown, but it is never
                // bound, checked or committed.
                var valueProperty = ValueProperty(editor);
                // Starts hidden; Check shows it only when a result has an error.
                var error = new Label() { IsVisible = false };
                if(valueProperty != null && DataObject != null && !string.IsNullOrEmpty(item.FieldName)) {
                    // As the native form's editors do: the edited value is committed (validated, then written to the
                    // data object) or only validated when the commit and validation modes say, and the error text shows.
                    editor.SetBinding(valueProperty, new Binding(item.FieldName, BindingMode.OneWay, source: DataObject));
                    // A null argument means an explicit commit. PropertyChanged or LostFocus names
                    // the event that fired.
                    void Check(CommitMode? when) {
                        var property = DataObject.GetType().GetProperty(item.FieldName);
                        object value;
                        try {
                            // Converts to the property type, or to the underlying type of a
                            // Nullable. For example, Text "42" into an int? field gives 42.
                            // Convert.ChangeType uses the current culture.
                            value = property == null ? null : Convert.ChangeType(editor.GetValue(valueProperty), Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
                        } catch(Exception e) when(e is FormatException || e is InvalidCastException || e is OverflowException) {
                            // Text that cannot convert, such as "" into int, or a null into a
                            // value type, ends the check with no error shown, and the data object
                            // keeps its old value.
                            return;
                        }
                        // Example: with CommitMode LostFocus and ValidationMode PropertyChanged,
                        // typing only validates and leaving the editor commits. When both modes
                        // name the same event, commit wins, and when neither matches, the label is
                        // left as it was.
                        var result = when == null || CommitMode == when ? Commit(value, item) : ValidationMode == when ? Validate(value, item) : null;
                        if(result == null)
                            return;
                        error.Text = result.ErrorMessage;
                        error.IsVisible = result.HasError;
                    }
                    // Fires for any change of the value property, including changes the one-way
                    // binding itself makes when the data object changes.
                    editor.PropertyChanged += (s, e) => { if(e.PropertyName == valueProperty.PropertyName) Check(CommitMode.PropertyChanged); };
                    editor.Unfocused += (s, e) => Check(CommitMode.LostFocus);
                    commits.Add(() => Check(null));
                }
                // Applies the item's alignment without expansion.
                if(editor is View view)
                    view.HorizontalOptions = new LayoutOptions(item.GetEditorAlignment(), false);
                // Items without a field name are shown but cannot be found through GetEditor.
                if(item.FieldName != null)
                    editors[item.FieldName] = editor;
                // The caption falls back to the field name, and is null when neither is set.
                rows.Children.Add(new Label() { Text = item.LabelText ?? item.FieldName });
                // The cast requires every editor to be a View.
                rows.Children.Add((View)editor);
                rows.Children.Add(error);
            }
        }

        /// <summary>
        /// Arms are tested from top to bottom, so the first type that matches decides the property;
        /// any other editor type gives null.
        /// </summary>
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
