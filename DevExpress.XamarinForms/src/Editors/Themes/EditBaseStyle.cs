/*
 * Supplies the colours editor renderers draw with by combining an editor's own values with theme
 * values held on a separate style object. EditBaseStyle is an Element whose bindable properties
 * the theme fills. Its Actual getters decide, value by value, whether the owner's setting or the
 * theme's wins, and the disabled text and icon colours always come from the theme.
 * ItemsEditBaseStyle adds drop-down colours chosen by Pick, which also checks whether the theme
 * set a value, plus fixed fallbacks for values with no theme key. SimpleButtonStyle uses the same
 * constructor pattern but only passes the button's own values through.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    /// <summary>
    /// Theme colours of an editor (filled by the theme's implicit style, see StylesCore.xaml).
    /// The Actual* members return the owner's own value when it set one, else the theme's.
    /// Parent is the owner, so the theme's dynamic resources resolve through it.
    /// </summary>
    public class EditBaseStyle : Element {
        /// <summary>
        /// Must come before the fields below, since static initializers run in textual order.
        /// </summary>
        static readonly BindableRegistrar<EditBaseStyle> registrar = BindableRegistrar.New<EditBaseStyle>();
        /// <summary>
        /// No theme property gets a default here. A property the theme's style leaves unset keeps
        /// the registrar's default, and getters such as ActualBorderColor then return that default.
        /// </summary>
        public static readonly BindableProperty FilledBackgroundColorProperty = registrar.Create(it => it.FilledBackgroundColor).AsProperty();
        public static readonly BindableProperty OutlinedBackgroundColorProperty = registrar.Create(it => it.OutlinedBackgroundColor).AsProperty();
        public static readonly BindableProperty DisabledFilledBackgroundColorProperty = registrar.Create(it => it.DisabledFilledBackgroundColor).AsProperty();
        public static readonly BindableProperty DisabledOutlinedBackgroundColorProperty = registrar.Create(it => it.DisabledOutlinedBackgroundColor).AsProperty();
        public static readonly BindableProperty TextColorProperty = registrar.Create(it => it.TextColor).AsProperty();
        public static readonly BindableProperty DisabledTextColorProperty = registrar.Create(it => it.DisabledTextColor).AsProperty();
        public static readonly BindableProperty LabelColorProperty = registrar.Create(it => it.LabelColor).AsProperty();
        public static readonly BindableProperty FocusedLabelColorProperty = registrar.Create(it => it.FocusedLabelColor).AsProperty();
        public static readonly BindableProperty PlaceholderColorProperty = registrar.Create(it => it.PlaceholderColor).AsProperty();
        public static readonly BindableProperty IconColorProperty = registrar.Create(it => it.IconColor).AsProperty();
        public static readonly BindableProperty DisabledIconColorProperty = registrar.Create(it => it.DisabledIconColor).AsProperty();
        public static readonly BindableProperty BorderColorProperty = registrar.Create(it => it.BorderColor).AsProperty();
        public static readonly BindableProperty FocusedBorderColorProperty = registrar.Create(it => it.FocusedBorderColor).AsProperty();
        public static readonly BindableProperty DisabledBorderColorProperty = registrar.Create(it => it.DisabledBorderColor).AsProperty();

        public EditBaseStyle(EditBase ownerEdit) {
            OwnerEdit = ownerEdit;
            // Parent is assigned before ThemeManager.Initialize is called, so the style is already
            // attached under its editor when it is initialized.
            Parent = ownerEdit;
            ThemeManager.Initialize(this);
        }

        /// <summary>
        /// Set once in the constructor and never changed. Every Actual getter dereferences it, so a
        /// null owner fails on the first read, not here.
        /// </summary>
        protected EditBase OwnerEdit { get; }

        public Color FilledBackgroundColor { get { return (Color)GetValue(FilledBackgroundColorProperty); } set { SetValue(FilledBackgroundColorProperty, value); } }
        public Color OutlinedBackgroundColor { get { return (Color)GetValue(OutlinedBackgroundColorProperty); } set { SetValue(OutlinedBackgroundColorProperty, value); } }
        public Color DisabledFilledBackgroundColor { get { return (Color)GetValue(DisabledFilledBackgroundColorProperty); } set { SetValue(DisabledFilledBackgroundColorProperty, value); } }
        public Color DisabledOutlinedBackgroundColor { get { return (Color)GetValue(DisabledOutlinedBackgroundColorProperty); } set { SetValue(DisabledOutlinedBackgroundColorProperty, value); } }
        public Color TextColor { get { return (Color)GetValue(TextColorProperty); } set { SetValue(TextColorProperty, value); } }
        public Color DisabledTextColor { get { return (Color)GetValue(DisabledTextColorProperty); } set { SetValue(DisabledTextColorProperty, value); } }
        public Color LabelColor { get { return (Color)GetValue(LabelColorProperty); } set { SetValue(LabelColorProperty, value); } }
        public Color FocusedLabelColor { get { return (Color)GetValue(FocusedLabelColorProperty); } set { SetValue(FocusedLabelColorProperty, value); } }
        public Color PlaceholderColor { get { return (Color)GetValue(PlaceholderColorProperty); } set { SetValue(PlaceholderColorProperty, value); } }
        public Color IconColor { get { return (Color)GetValue(IconColorProperty); } set { SetValue(IconColorProperty, value); } }
        public Color DisabledIconColor { get { return (Color)GetValue(DisabledIconColorProperty); } set { SetValue(DisabledIconColorProperty, value); } }
        public Color BorderColor { get { return (Color)GetValue(BorderColorProperty); } set { SetValue(BorderColorProperty, value); } }
        public Color FocusedBorderColor { get { return (Color)GetValue(FocusedBorderColorProperty); } set { SetValue(FocusedBorderColorProperty, value); } }
        public Color DisabledBorderColor { get { return (Color)GetValue(DisabledBorderColorProperty); } set { SetValue(DisabledBorderColorProperty, value); } }

        public Color ActualTextColor {
            get {
                // Disabled wins over everything: while IsEnabled is false, an explicitly set owner
                // TextColor is ignored and the theme's DisabledTextColor is returned.
                if(!OwnerEdit.IsEnabled) return DisabledTextColor;
                // IsSet asks whether the editor holds a value of its own rather than the
                // property's default. So even an owner colour explicitly set to Color.Default
                // beats the theme's TextColor, while an unset one yields the theme value whatever
                // the owner's default is.
                return OwnerEdit.IsSet(EditBase.TextColorProperty) ? OwnerEdit.TextColor : TextColor;
            }
        }
        /// <summary>
        /// Border colours ignore IsEnabled; the disabled border comes from the separate
        /// ActualDisabledBorderColor getter.
        /// </summary>
        public Color ActualBorderColor { get { return OwnerEdit.IsSet(EditBase.BorderColorProperty) ? OwnerEdit.BorderColor : BorderColor; } }
        public Color ActualFocusedBorderColor { get { return OwnerEdit.IsSet(EditBase.FocusedBorderColorProperty) ? OwnerEdit.FocusedBorderColor : FocusedBorderColor; } }
        /// <summary>
        /// The disabled border and disabled icon colours come only from the theme; no owner
        /// property is consulted for them.
        /// </summary>
        public Color ActualDisabledBorderColor { get { return DisabledBorderColor; } }
        public Color ActualDisabledIconColor { get { return DisabledIconColor; } }
        public Color ActualIconColor {
            get {
                if(!OwnerEdit.IsEnabled) return DisabledIconColor;
                // When set, the owner's StartIconColor overrides the theme's IconColor in the
                // enabled state; a disabled editor always takes DisabledIconColor from the theme.
                return OwnerEdit.IsSet(EditBase.StartIconColorProperty) ? OwnerEdit.StartIconColor : IconColor;
            }
        }
    }

    /// <summary>
    /// Adds no members; it only narrows the owner type to TextEditBase at construction.
    /// </summary>
    public class TextEditBaseStyle : EditBaseStyle {
        public TextEditBaseStyle(TextEditBase ownerEdit) : base(ownerEdit) {
        }
    }

    /// <summary>Theme colours and fonts of a drop-down list; the editor's own values win.</summary>
    public class ItemsEditBaseStyle : EditBaseStyle {
        static readonly BindableRegistrar<ItemsEditBaseStyle> registrar = BindableRegistrar.New<ItemsEditBaseStyle>();
        public static readonly BindableProperty DropDownBackgroundColorProperty = registrar.Create(it => it.DropDownBackgroundColor).AsProperty();
        public static readonly BindableProperty DropDownItemTextColorProperty = registrar.Create(it => it.DropDownItemTextColor).AsProperty();
        public static readonly BindableProperty DropDownSelectedItemBackgroundColorProperty = registrar.Create(it => it.DropDownSelectedItemBackgroundColor).AsProperty();
        public static readonly BindableProperty DropDownSelectedItemTextColorProperty = registrar.Create(it => it.DropDownSelectedItemTextColor).AsProperty();

        /// <summary>
        /// Typed copy of the base owner, filled on the first read of OwnerEdit below. The
        /// constructor leaves it null because its parameter shadows this field.
        /// </summary>
        ItemsEditBase ownerEdit;
        public ItemsEditBaseStyle(ItemsEditBase ownerEdit) : base(ownerEdit) {
        }
        /// <summary>
        /// Hides the base OwnerEdit with the ItemsEditBase type and caches the cast. The cast
        /// always succeeds for styles built through this constructor, whose parameter is already an
        /// ItemsEditBase.
        /// </summary>
        protected ItemsEditBase OwnerEdit { get { return ownerEdit ?? (ownerEdit = (ItemsEditBase)base.OwnerEdit); } }

        public Color DropDownBackgroundColor { get { return (Color)GetValue(DropDownBackgroundColorProperty); } set { SetValue(DropDownBackgroundColorProperty, value); } }
        public Color DropDownItemTextColor { get { return (Color)GetValue(DropDownItemTextColorProperty); } set { SetValue(DropDownItemTextColorProperty, value); } }
        public Color DropDownSelectedItemBackgroundColor { get { return (Color)GetValue(DropDownSelectedItemBackgroundColorProperty); } set { SetValue(DropDownSelectedItemBackgroundColorProperty, value); } }
        public Color DropDownSelectedItemTextColor { get { return (Color)GetValue(DropDownSelectedItemTextColorProperty); } set { SetValue(DropDownSelectedItemTextColorProperty, value); } }

        public Color ActualDropDownBackgroundColor { get { return Pick(ItemsEditBase.DropDownBackgroundColorProperty, DropDownBackgroundColor); } }
        public Color ActualDropDownItemTextColor { get { return Pick(ItemsEditBase.DropDownItemTextColorProperty, DropDownItemTextColor); } }
        public Color ActualDropDownSelectedItemBackgroundColor { get { return Pick(ItemsEditBase.DropDownSelectedItemBackgroundColorProperty, DropDownSelectedItemBackgroundColor); } }
        public Color ActualDropDownSelectedItemTextColor { get { return Pick(ItemsEditBase.DropDownSelectedItemTextColorProperty, DropDownSelectedItemTextColor); } }
        /// <summary>Font and padding have no theme key: the editor's value (or its default) is used.</summary>
        public double ActualDropDownItemFontSize { get { return OwnerEdit.DropDownItemFontSize; } }
        public double ActualAffixFontSize { get { return OwnerEdit.AffixFontSize; } }
        public double ActualAffixIndent { get { return OwnerEdit.AffixIndent; } }
        public Color ActualAffixColor { get { return OwnerEdit.AffixColor; } }
        public Color ActualDisabledAffixColor { get { return OwnerEdit.DisabledAffixColor; } }
        public FontAttributes ActualDropDownItemFontAttributes { get { return OwnerEdit.DropDownItemFontAttributes; } }
        public string ActualDropDownItemFontFamily { get { return OwnerEdit.DropDownItemFontFamily; } }
        public Thickness ActualDropDownItemPadding {
            // Falls back to a fixed padding when the editor has not set one; the editor's own
            // property default is not consulted. Thickness(16, 12) means 16 on the left and right
            // and 12 on the top and bottom.
            get { return OwnerEdit.IsSet(ItemsEditBase.DropDownItemPaddingProperty) ? OwnerEdit.DropDownItemPadding : new Thickness(16, 12); }
        }

        /// <summary>
        /// The owner wins when it set the value; otherwise the theme wins only if its style set the
        /// matching theme property. When neither is set, the owner's property default is returned,
        /// whereas ActualBorderColor would return the theme property's default. Example: owner
        /// unset and theme DropDownBackgroundColor set to white gives white; with the theme also
        /// unset, the result is the owner's default.
        /// </summary>
        Color Pick(BindableProperty ownerProperty, Color themeValue) {
            if(OwnerEdit.IsSet(ownerProperty) || !IsSet(ThemePropertyOf(ownerProperty)))
                return (Color)OwnerEdit.GetValue(ownerProperty);
            return themeValue;
        }
        /// <summary>
        /// Maps each owner drop-down colour property to its theme counterpart. Any property other
        /// than the first three lands on DropDownSelectedItemTextColorProperty, so Pick must be
        /// called only with the four ItemsEditBase properties used above.
        /// </summary>
        BindableProperty ThemePropertyOf(BindableProperty ownerProperty) {
            if(ownerProperty == ItemsEditBase.DropDownBackgroundColorProperty) return DropDownBackgroundColorProperty;
            if(ownerProperty == ItemsEditBase.DropDownItemTextColorProperty) return DropDownItemTextColorProperty;
            if(ownerProperty == ItemsEditBase.DropDownSelectedItemBackgroundColorProperty) return DropDownSelectedItemBackgroundColorProperty;
            return DropDownSelectedItemTextColorProperty;
        }
    }

    /// <summary>
    /// Theme settings of a SimpleButton (no theme keys of its own yet), so the Actual values are
    /// the button's own.
    /// </summary>
    public class SimpleButtonStyle : Element {
        /// <summary>
        /// Same set-up as EditBaseStyle: Parent is the button, so dynamic resources resolve through
        /// it, and ThemeManager.Initialize runs after Parent is assigned.
        /// </summary>
        public SimpleButtonStyle(SimpleButton ownerButton) {
            OwnerButton = ownerButton;
            Parent = ownerButton;
            ThemeManager.Initialize(this);
        }
        protected SimpleButton OwnerButton { get; }

        /// <summary>
        /// Each getter returns the button's current value. Pressed, disabled and normal variants
        /// are separate reads, and none of them depends on IsEnabled.
        /// </summary>
        public Color ActualBackgroundColor { get { return OwnerButton.BackgroundColor; } }
        public Color ActualDisabledBackgroundColor { get { return OwnerButton.DisabledBackgroundColor; } }
        public Color ActualTextColor { get { return OwnerButton.TextColor; } }
        public Color ActualPressedTextColor { get { return OwnerButton.PressedTextColor; } }
        public Color ActualDisabledTextColor { get { return OwnerButton.DisabledTextColor; } }
        public Color ActualIconColor { get { return OwnerButton.IconColor; } }
        public Color ActualBorderColor { get { return OwnerButton.BorderColor; } }
        public Color ActualPressedBorderColor { get { return OwnerButton.PressedBorderColor; } }
        public Color ActualDisabledBorderColor { get { return OwnerButton.DisabledBorderColor; } }
        public CornerRadius ActualCornerRadius { get { return OwnerButton.CornerRadius; } }
        public double ActualBorderThickness { get { return OwnerButton.BorderThickness; } }
        public Thickness ActualPadding { get { return OwnerButton.Padding; } }
        public double ActualIconIndent { get { return OwnerButton.IconIndent; } }
        public string ActualFontFamily { get { return OwnerButton.FontFamily; } }
        public double ActualFontSize { get { return OwnerButton.FontSize; } }
        public bool ActualShowShadow { get { return OwnerButton.ShowShadow; } }
    }
}
