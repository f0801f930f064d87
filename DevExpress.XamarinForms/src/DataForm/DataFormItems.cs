/*
 * Defines data form items that describe a text, password or switch editor through bindable
 * properties and push those values onto the editor control they create. An item is either built
 * empty and configured through its properties, or built from an editor attribute. In the second
 * case each constructor level copies only the values the attribute reports as set, so unset ones
 * keep their registered defaults. CreateEditor supplies the control, and RegisterMapper then
 * builds a chain of property mappers. Each class wraps the mapper returned by its base class and
 * adds mappings for its own properties, so the most derived call yields one mapper for the whole
 * hierarchy.
 */
using System;
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;
using Switch = Xamarin.Forms.Switch;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using PlatformLayoutAlignment = Xamarin.Forms.LayoutAlignment;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// Shared base for text-like items. It holds the label, placeholder, keyboard, casing,
    /// read-only and clear-icon settings and maps them onto an Editors.EditBase control.
    /// </summary>
    public abstract class DataFormTextItemBase : DataFormItem {
        public static readonly BindableProperty InplaceLabelTextProperty;
        public static readonly BindableProperty IsInplaceLabelFloatingProperty;
        public static readonly BindableProperty PlaceholderProperty;
        public static readonly BindableProperty KeyboardProperty;
        public static readonly BindableProperty ReturnTypeProperty;
        public static readonly BindableProperty CharacterCasingProperty;
        public static readonly BindableProperty IsReadOnlyProperty;
        public static readonly BindableProperty ClearIconVisibilityProperty;
        /// <summary>
        /// Internal counterpart of IsReadOnly. It is never copied from the attribute here, and it
        /// reaches the editor through the same multi-mapping as IsReadOnly.
        /// </summary>
        internal static readonly BindableProperty ImplicitIsReadOnlyProperty;

        /// <summary>
        /// Registers each bindable property of this class once per type. Properties given
        /// WithDefaultValue start at those values: Keyboard.Default, CharacterCasing.Normal,
        /// IsReadOnly false and ClearIconVisibility Auto. The label, placeholder and return-type
        /// properties get no explicit default here.
        /// </summary>
        static DataFormTextItemBase() {
            var registrar = BindableRegistrar.New<DataFormTextItemBase>();
            InplaceLabelTextProperty = registrar.Create(p => p.InplaceLabelText).AsProperty();
            IsInplaceLabelFloatingProperty = registrar.Create(p => p.IsInplaceLabelFloating).AsProperty();
            PlaceholderProperty = registrar.Create(p => p.Placeholder).AsProperty();
            KeyboardProperty = registrar.Create(p => p.Keyboard).WithDefaultValue(Xamarin.Forms.Keyboard.Default).AsProperty();
            ReturnTypeProperty = registrar.Create(p => p.ReturnType).AsProperty();
            CharacterCasingProperty = registrar.Create(p => p.CharacterCasing).WithDefaultValue(Editors.CharacterCasing.Normal).AsProperty();
            IsReadOnlyProperty = registrar.Create(p => p.IsReadOnly).WithDefaultValue(false).AsProperty();
            ClearIconVisibilityProperty = registrar.Create(p => p.ClearIconVisibility).WithDefaultValue(Editors.IconVisibility.Auto).AsProperty();
            ImplicitIsReadOnlyProperty = registrar.Create(p => p.ImplicitIsReadOnly).WithDefaultValue(false).AsProperty();
        }

        public string InplaceLabelText {
            get { return (string)GetValue(InplaceLabelTextProperty); }
            set { SetValue(InplaceLabelTextProperty, value); }
        }
        public bool IsInplaceLabelFloating {
            get { return (bool)GetValue(IsInplaceLabelFloatingProperty); }
            set { SetValue(IsInplaceLabelFloatingProperty, value); }
        }
        public string Placeholder {
            get { return (string)GetValue(PlaceholderProperty); }
            set { SetValue(PlaceholderProperty, value); }
        }
        public Xamarin.Forms.Keyboard Keyboard {
            get { return (Xamarin.Forms.Keyboard)GetValue(KeyboardProperty); }
            set { SetValue(KeyboardProperty, value); }
        }
        public ReturnType ReturnType {
            get { return (ReturnType)GetValue(ReturnTypeProperty); }
            set { SetValue(ReturnTypeProperty, value); }
        }
        public Editors.CharacterCasing CharacterCasing {
            get { return (Editors.CharacterCasing)GetValue(CharacterCasingProperty); }
            set { SetValue(CharacterCasingProperty, value); }
        }
        public bool IsReadOnly {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }
        public Editors.IconVisibility ClearIconVisibility {
            get { return (Editors.IconVisibility)GetValue(ClearIconVisibilityProperty); }
            set { SetValue(ClearIconVisibilityProperty, value); }
        }
        internal bool ImplicitIsReadOnly {
            get { return (bool)GetValue(ImplicitIsReadOnlyProperty); }
            set { SetValue(ImplicitIsReadOnlyProperty, value); }
        }

        protected DataFormTextItemBase() {
        }
        /// <summary>
        /// Called by derived constructors with an attribute. Each IsSet check stops a value the
        /// attribute never assigned from overwriting the bindable default. For example, an
        /// attribute that sets only Placeholder leaves Keyboard at Keyboard.Default and
        /// CharacterCasing at Normal.
        /// </summary>
        internal DataFormTextItemBase(DataFormTextEditorAttributeBase editorAttribute) : base(editorAttribute) {
            if(editorAttribute.IsSet("InplaceLabelText"))
                InplaceLabelText = editorAttribute.InplaceLabelText;
            if(editorAttribute.IsSet("IsInplaceLabelFloating"))
                IsInplaceLabelFloating = editorAttribute.IsInplaceLabelFloating;
            if(editorAttribute.IsSet("Placeholder"))
                Placeholder = editorAttribute.Placeholder;
            // The check uses the name "Keyboard", but the value is read from the attribute's
            // KeyboardValue member.
            if(editorAttribute.IsSet("Keyboard"))
                Keyboard = editorAttribute.KeyboardValue;
            if(editorAttribute.IsSet("ReturnType"))
                ReturnType = editorAttribute.ReturnType;
            if(editorAttribute.IsSet("CharacterCasing"))
                CharacterCasing = editorAttribute.CharacterCasing;
            if(editorAttribute.IsSet("IsReadOnly"))
                IsReadOnly = editorAttribute.IsReadOnly;
            if(editorAttribute.IsSet("ClearIconVisibility"))
                ClearIconVisibility = editorAttribute.ClearIconVisibility;
        }

        /// <summary>
        /// The default control for text items is a TextEdit. DataFormPasswordItem replaces it with
        /// a sealed override.
        /// </summary>
        private protected override Xamarin.Forms.VisualElement CreateEditor() {
            return new Editors.TextEdit();
        }

        /// <summary>
        /// Wraps the mapper produced by the base class and adds text-editor mappings. The cast to
        /// Editors.EditBase means a control of any other type raises InvalidCastException here.
        /// </summary>
        internal override IDataFormPropertyMapper RegisterMapper(VisualElement editor) {
            var result = PropertyMapper.Create(this, (Editors.EditBase)editor, base.RegisterMapper(editor));
            // IsReadOnly and ImplicitIsReadOnly both target EditBase.IsReadOnly. They are
            // therefore registered together as one multi-mapping instead of as two separate
            // mappings on the same editor property.
            result.RegisterMultiMapping<bool>(
                result.CreateMapping<bool>(IsReadOnlyProperty, (e, v) => e.IsReadOnly = v),
                result.CreateMapping<bool>(ImplicitIsReadOnlyProperty, (e, v) => e.IsReadOnly = v)
            );
            result.RegisterMapping<string>(PlaceholderProperty, (e, v) => e.PlaceholderText = v);
            result.RegisterMapping<Editors.CharacterCasing>(CharacterCasingProperty, (e, v) => e.CharacterCasing = v);
            result.RegisterMapping<bool>(IsInplaceLabelFloatingProperty, (e, v) => e.IsLabelFloating = v);
            result.RegisterMapping<string>(InplaceLabelTextProperty, (e, v) => e.LabelText = v);
            result.RegisterMapping<ReturnType>(ReturnTypeProperty, (e, v) => e.ReturnType = v);
            result.RegisterMapping<Editors.IconVisibility>(ClearIconVisibilityProperty, (e, v) => e.ClearIconVisibility = v);
            // Keyboard is mapped only for TextEditBase or ItemsEditBase controls, and each case
            // adds one more mapper layer on top of result. For any other EditBase, the Keyboard
            // value is stored on the item but is not mapped here.
            if(editor is Editors.TextEditBase editBase) {
                var resultTextEdit = PropertyMapper.Create(this, editBase, result);
                resultTextEdit.RegisterMapping<Xamarin.Forms.Keyboard>(KeyboardProperty, (e, v) => e.Keyboard = v);
                return resultTextEdit;
            }
            if(editor is Editors.ItemsEditBase itemsEditBase) {
                var resultItemsEdit = PropertyMapper.Create(this, itemsEditBase, result);
                resultItemsEdit.RegisterMapping<Xamarin.Forms.Keyboard>(KeyboardProperty, (e, v) => e.Keyboard = v);
                return resultItemsEdit;
            }
            // Neither keyboard-capable type matched, so the mapper without a Keyboard mapping is
            // returned.
            return result;
        }
    }

    /// <summary>
    /// Adds prefix and suffix strings to text items. Its mapper accepts only TextEdit and
    /// NumericEdit controls.
    /// </summary>
    public abstract class DataFormTextItemWithAffixBase : DataFormTextItemBase {
        /// <summary>
        /// Both affix properties default to null and use the OneWay binding mode.
        /// </summary>
        public static readonly BindableProperty SuffixProperty = BindingUtils.Instance.CreateBindableProperty<DataFormTextItem, string>(p => p.Suffix, null, BindingMode.OneWay);
        public static readonly BindableProperty PrefixProperty = BindingUtils.Instance.CreateBindableProperty<DataFormTextItem, string>(p => p.Prefix, null, BindingMode.OneWay);

        public string Suffix {
            get { return (string)GetValue(SuffixProperty); }
            set { SetValue(SuffixProperty, value); }
        }
        public string Prefix {
            get { return (string)GetValue(PrefixProperty); }
            set { SetValue(PrefixProperty, value); }
        }

        protected DataFormTextItemWithAffixBase() {
        }
        /// <summary>
        /// Prefix and Suffix are copied only when the attribute marked them as set. This runs after
        /// the base constructor has applied the shared text settings.
        /// </summary>
        internal DataFormTextItemWithAffixBase(DataFormTextEditorWithAffixAttributeBase editorAttribute) : base(editorAttribute) {
            if(editorAttribute.IsSet("Suffix"))
                Suffix = editorAttribute.Suffix;
            if(editorAttribute.IsSet("Prefix"))
                Prefix = editorAttribute.Prefix;
        }
        /// <summary>
        /// The pattern switch tests TextEdit before NumericEdit. Both cases wrap the base mapper
        /// and map Prefix and Suffix; they differ only in the editor type the lambdas receive.
        /// </summary>
        internal override IDataFormPropertyMapper RegisterMapper(VisualElement editor) {
            switch(editor) {
                case Editors.TextEdit textEditor: {
                    var result = PropertyMapper.Create(this, textEditor, base.RegisterMapper(editor));
                    result.RegisterMapping<string>(PrefixProperty, (e, v) => e.Prefix = v);
                    result.RegisterMapping<string>(SuffixProperty, (e, v) => e.Suffix = v);
                    return result;
                }
                case Editors.NumericEdit numericEditor: {
                    var result = PropertyMapper.Create(this, numericEditor, base.RegisterMapper(editor));
                    result.RegisterMapping<string>(PrefixProperty, (e, v) => e.Prefix = v);
                    result.RegisterMapping<string>(SuffixProperty, (e, v) => e.Suffix = v);
                    return result;
                }
                // Any other control type, or null, falls through to here and is rejected with
                // NotSupportedException. This happens before any base mapper is built.
                default:
                    throw new NotSupportedException();
            }
        }
    }

    /// <summary>
    /// Plain text item. It adds an autofill hint, a character limit and overflow behaviour to the
    /// affix base, with string as the default property type.
    /// </summary>
    public class DataFormTextItem : DataFormTextItemWithAffixBase {
        public static readonly BindableProperty AutofillContentTypeProperty;
        public static readonly BindableProperty MaxCharacterCountProperty;
        public static readonly BindableProperty MaxCharacterCountOverflowModeProperty;
        /// <summary>
        /// No WithDefaultValue is given for these three properties, unlike the keyboard and casing
        /// properties of the base class.
        /// </summary>
        static DataFormTextItem() {
            var registrar = BindableRegistrar.New<DataFormTextItem>();
            AutofillContentTypeProperty = registrar.Create(it => it.AutofillContentType).AsProperty();
            MaxCharacterCountProperty = registrar.Create(p => p.MaxCharacterCount).AsProperty();
            MaxCharacterCountOverflowModeProperty = registrar.Create(p => p.MaxCharacterCountOverflowMode).AsProperty();
        }

        public Editors.AutofillContentType AutofillContentType {
            get { return (Editors.AutofillContentType)GetValue(AutofillContentTypeProperty); }
            set { SetValue(AutofillContentTypeProperty, value); }
        }
        public int MaxCharacterCount {
            get { return (int)GetValue(MaxCharacterCountProperty); }
            set { SetValue(MaxCharacterCountProperty, value); }
        }
        public Editors.OverflowMode MaxCharacterCountOverflowMode {
            get { return (Editors.OverflowMode)GetValue(MaxCharacterCountOverflowModeProperty); }
            set { SetValue(MaxCharacterCountOverflowModeProperty, value); }
        }
        /// <summary>
        /// Reports this item's editor kind as Text. The password and switch items report Password
        /// and Switch.
        /// </summary>
        internal override EditorType EditorType => EditorType.Text;

        public DataFormTextItem() {
        }
        /// <summary>
        /// Besides its own properties, this copies DisplayFormat, an inherited member, when the
        /// attribute set it. The text and affix settings were already applied by the base
        /// constructors.
        /// </summary>
        internal DataFormTextItem(DataFormTextEditorAttribute editorAttribute) : base(editorAttribute) {
            if(editorAttribute.IsSet("AutofillContentType"))
                AutofillContentType = editorAttribute.AutofillContentType;
            if(editorAttribute.IsSet("DisplayFormat"))
                DisplayFormat = editorAttribute.DisplayFormat;
            if(editorAttribute.IsSet("MaxCharacterCount"))
                MaxCharacterCount = editorAttribute.MaxCharacterCount;
            if(editorAttribute.IsSet("MaxCharacterCountOverflowMode"))
                MaxCharacterCountOverflowMode = editorAttribute.MaxCharacterCountOverflowMode;
        }

        /// <summary>
        /// Uses an as-cast, so the editor passed in must be a TextEdit for the format to be
        /// assigned.
        /// </summary>
        protected override void ApplyDisplayFormat(VisualElement editor, string displayFormat) {
            (editor as Editors.TextEdit).DisplayFormat = displayFormat;
        }
        internal override Type GetDefaultPropertyType() {
            return typeof(string);
        }

        /// <summary>
        /// Outermost layer for a text item. It casts to TextEdit, which throws InvalidCastException
        /// for other controls, and maps the three TextEdit-specific properties over the affix and
        /// text-base mappers.
        /// </summary>
        internal override IDataFormPropertyMapper RegisterMapper(VisualElement editor) {
            var result = PropertyMapper.Create(this, (Editors.TextEdit)editor, base.RegisterMapper(editor));
            result.RegisterMapping<Editors.AutofillContentType>(AutofillContentTypeProperty, (e, v) => e.AutofillContentType = v);
            result.RegisterMapping<int>(MaxCharacterCountProperty, (e, v) => e.MaxCharacterCount = v);
            result.RegisterMapping<Editors.OverflowMode>(MaxCharacterCountOverflowModeProperty, (e, v) => e.MaxCharacterCountOverflowMode = v);
            return result;
        }
    }


    /// <summary>
    /// The password item derives directly from the text base, so it has no Prefix or Suffix. It
    /// declares its own autofill, limit and overflow properties, with AutofillContentType typed as
    /// PasswordAutofillContentType.
    /// </summary>
    public class DataFormPasswordItem : DataFormTextItemBase {
        public static readonly BindableProperty AutofillContentTypeProperty;
        public static readonly BindableProperty MaxCharacterCountProperty;
        public static readonly BindableProperty MaxCharacterCountOverflowModeProperty;

        public Editors.PasswordAutofillContentType AutofillContentType {
            get { return (Editors.PasswordAutofillContentType)GetValue(AutofillContentTypeProperty); }
            set { SetValue(AutofillContentTypeProperty, value); }
        }
        public int MaxCharacterCount {
            get { return (int)GetValue(MaxCharacterCountProperty); }
            set { SetValue(MaxCharacterCountProperty, value); }
        }
        public Editors.OverflowMode MaxCharacterCountOverflowMode {
            get { return (Editors.OverflowMode)GetValue(MaxCharacterCountOverflowModeProperty); }
            set { SetValue(MaxCharacterCountOverflowModeProperty, value); }
        }
        internal override EditorType EditorType => EditorType.Password;

        /// <summary>
        /// Assigns the three static fields declared above. The runtime runs this static constructor
        /// before any static member of the class is used.
        /// </summary>
        static DataFormPasswordItem() {
            var registrar = BindableRegistrar.New<DataFormPasswordItem>();
            AutofillContentTypeProperty = registrar.Create(p => p.AutofillContentType).AsProperty();
            MaxCharacterCountProperty = registrar.Create(p => p.MaxCharacterCount).AsProperty();
            MaxCharacterCountOverflowModeProperty = registrar.Create(p => p.MaxCharacterCountOverflowMode).AsProperty();
        }

        public DataFormPasswordItem() {
        }
        /// <summary>
        /// Follows the same set-only copying as the other items. Unlike DataFormTextItem, it does
        /// not copy DisplayFormat.
        /// </summary>
        internal DataFormPasswordItem(DataFormPasswordEditorAttribute editorAttribute) : base(editorAttribute) {
            if(editorAttribute.IsSet("AutofillContentType"))
                AutofillContentType = editorAttribute.AutofillContentType;
            if(editorAttribute.IsSet("MaxCharacterCount"))
                MaxCharacterCount = editorAttribute.MaxCharacterCount;
            if(editorAttribute.IsSet("MaxCharacterCountOverflowMode"))
                MaxCharacterCountOverflowMode = editorAttribute.MaxCharacterCountOverflowMode;
        }

        internal override Type GetDefaultPropertyType() {
            return typeof(string);
        }

        /// <summary>
        /// Because this override is sealed, subclasses cannot replace it, so the control stays a
        /// PasswordEdit as the cast in RegisterMapper requires.
        /// </summary>
        private protected sealed override VisualElement CreateEditor() {
            return new Editors.PasswordEdit();
        }
        /// <summary>
        /// Casts to PasswordEdit and layers the password-specific mappings over the text-base
        /// mapper. Whether that base mapper adds a Keyboard mapping depends on whether PasswordEdit
        /// is a TextEditBase or an ItemsEditBase.
        /// </summary>
        internal override IDataFormPropertyMapper RegisterMapper(VisualElement editor) {
            var result = PropertyMapper.Create(this, (Editors.PasswordEdit)editor, base.RegisterMapper(editor));
            result.RegisterMapping<Editors.PasswordAutofillContentType>(AutofillContentTypeProperty, (e, v) => e.AutofillContentType = v);
            result.RegisterMapping<int>(MaxCharacterCountProperty, (e, v) => e.MaxCharacterCount = v);
            result.RegisterMapping<Editors.OverflowMode>(MaxCharacterCountOverflowModeProperty, (e, v) => e.MaxCharacterCountOverflowMode = v);
            return result;
        }
    }
    /// <summary>
    /// Boolean item shown as a Xamarin.Forms Switch, with configurable horizontal placement and
    /// colors.
    /// </summary>
    public class DataFormSwitchItem : DataFormItem {
        public static readonly BindableProperty EditorHorizontalAlignmentProperty;
        public static readonly BindableProperty OnColorProperty;
        public static readonly BindableProperty ThumbColorProperty;

        static DataFormSwitchItem() {
            var registrar = BindableRegistrar.New<DataFormSwitchItem>();
            // Alignment defaults to Start, so an unconfigured switch is placed at the start of its
            // available width.
            EditorHorizontalAlignmentProperty = registrar.Create(it => it.EditorHorizontalAlignment).WithDefaultValue(LayoutAlignment.Start).AsProperty();
            OnColorProperty = registrar.Create(it => it.OnColor).AsProperty();
            ThumbColorProperty = registrar.Create(it => it.ThumbColor).AsProperty();
        }

        internal override EditorType EditorType => EditorType.Switch;

        public LayoutAlignment EditorHorizontalAlignment {
            get { return (LayoutAlignment)GetValue(EditorHorizontalAlignmentProperty); }
            set { SetValue(EditorHorizontalAlignmentProperty, value); }
        }
        public Color OnColor {
            get { return (Color)GetValue(OnColorProperty); }
            set { SetValue(OnColorProperty, value); }
        }
        public Color ThumbColor {
            get { return (Color)GetValue(ThumbColorProperty); }
            set { SetValue(ThumbColorProperty, value); }
        }

        public DataFormSwitchItem() {
        }
        internal DataFormSwitchItem(DataFormSwitchEditorAttribute editorAttribute) : base(editorAttribute) {
            if(editorAttribute.IsSet("EditorHorizontalAlignment"))
                EditorHorizontalAlignment = editorAttribute.EditorHorizontalAlignment;
            if(editorAttribute.IsSet("OnColor"))
                OnColor = editorAttribute.OnColorValue;
            if(editorAttribute.IsSet("ThumbColor"))
                ThumbColor = editorAttribute.ThumbColorValue;
        }

        /// <summary>
        /// The bound property is expected to be bool, matching the Switch's on/off state.
        /// </summary>
        internal override Type GetDefaultPropertyType() {
            return typeof(bool);
        }
        /// <summary>
        /// Returns the item's own alignment, the same value CustomizeEditor puts into the Switch's
        /// HorizontalOptions.
        /// </summary>
        internal override PlatformLayoutAlignment GetEditorAlignment() {
            return EditorHorizontalAlignment;
        }

        private protected sealed override VisualElement CreateEditor() {
            return new Switch();
        }
        /// <summary>
        /// Configures the control directly instead of through a property mapper. The cast means the
        /// editor must be a Switch.
        /// </summary>
        internal override void CustomizeEditor(VisualElement editor) {
            var switchEditor = (Switch)editor;
            // Expands is false, so the Switch does not claim extra width and is positioned by the
            // alignment alone.
            switchEditor.HorizontalOptions = new LayoutOptions(EditorHorizontalAlignment, false);
            // Colors are copied only when they were explicitly set on the item. Otherwise the
            // Switch keeps its own default colors.
            if(IsSet(OnColorProperty))
                switchEditor.OnColor = OnColor;
            if(IsSet(ThumbColorProperty))
                switchEditor.ThumbColor = ThumbColor;
        }
    }
}
