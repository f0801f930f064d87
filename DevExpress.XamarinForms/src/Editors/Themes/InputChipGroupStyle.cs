/*
 * Holds theme-level defaults for the text editor of an input chip group and works out the value
 * that is actually used for each one. Each Editor* property is a bindable property stored on the
 * style itself. Each matching Actual* getter first asks the owning InputChipGroup whether its own
 * property of the same name was set, and if so returns the group's value instead. The owner is
 * captured in the constructor and read on every Actual* call, so a value set directly on the group
 * always overrides the style, and clearing it on the group falls back to the style again.
 */
using DevExpress.XamarinForms.Core.Internal;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public class InputChipGroupStyle : ChipGroupStyle {
        /// <summary>
        /// Registrar typed to this class. Each Create call below names the CLR property through a
        /// lambda, and AsProperty yields the BindableProperty field that the matching getter and
        /// setter read and write.
        /// </summary>
        static readonly BindableRegistrar<InputChipGroupStyle> builder = BindableRegistrar.New<InputChipGroupStyle>();
        public static readonly BindableProperty EditorMinimumWidthProperty = builder.Create(it => it.EditorMinimumWidth).AsProperty();
        public static readonly BindableProperty EditorMinimumHeightProperty = builder.Create(it => it.EditorMinimumHeight).AsProperty();
        public static readonly BindableProperty EditorFontAttributesProperty = builder.Create(it => it.EditorFontAttributes).AsProperty();
        public static readonly BindableProperty EditorFontSizeProperty = builder.Create(it => it.EditorFontSize).AsProperty();
        public static readonly BindableProperty EditorFontFamilyProperty = builder.Create(it => it.EditorFontFamily).AsProperty();
        public static readonly BindableProperty EditorTextColorProperty = builder.Create(it => it.EditorTextColor).AsProperty();
        public static readonly BindableProperty EditorBorderColorProperty = builder.Create(it => it.EditorBorderColor).AsProperty();
        public static readonly BindableProperty EditorFocusedBorderColorProperty = builder.Create(it => it.EditorFocusedBorderColor).AsProperty();
        public static readonly BindableProperty EditorBorderThicknessProperty = builder.Create(it => it.EditorBorderThickness).AsProperty();
        /// <summary>
        /// The group is handed to the base style and also kept in the typed Owner property, because
        /// the Actual* getters read the InputChipGroup's own editor properties. Owner must not be
        /// null by the time any Actual* getter is read, since each one dereferences it.
        /// </summary>
        public InputChipGroupStyle(InputChipGroup Owner) : base(Owner) {
            this.Owner = Owner;
        }
        public double EditorMinimumWidth {
            get { return (double)GetValue(EditorMinimumWidthProperty); }
            set { SetValue(EditorMinimumWidthProperty, value); }
        }
        public double EditorMinimumHeight {
            get { return (double)GetValue(EditorMinimumHeightProperty); }
            set { SetValue(EditorMinimumHeightProperty, value); }
        }
        public FontAttributes EditorFontAttributes {
            get { return (FontAttributes)GetValue(EditorFontAttributesProperty); }
            set { SetValue(EditorFontAttributesProperty, value); }
        }
        /// <summary>
        /// FontSizeConverter lets XAML give this size either as a number or as a named
        /// Xamarin.Forms font size, which is converted to a double when parsed.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))] public double EditorFontSize {
            get { return (double)GetValue(EditorFontSizeProperty); }
            set { SetValue(EditorFontSizeProperty, value); }
        }
        public string EditorFontFamily {
            get { return (string)GetValue(EditorFontFamilyProperty); }
            set { SetValue(EditorFontFamilyProperty, value); }
        }
        public Color EditorTextColor {
            get { return (Color)GetValue(EditorTextColorProperty); }
            set { SetValue(EditorTextColorProperty, value); }
        } 
        public Color EditorBorderColor {
            get { return (Color)GetValue(EditorBorderColorProperty); }
            set { SetValue(EditorBorderColorProperty, value); }
        }
        public Color EditorFocusedBorderColor {
            get { return (Color)GetValue(EditorFocusedBorderColorProperty); }
            set { SetValue(EditorFocusedBorderColorProperty, value); }
        }
        public double EditorBorderThickness {
            get { return (double)GetValue(EditorBorderThicknessProperty); }
            set { SetValue(EditorBorderThicknessProperty, value); }
        }
        /// <summary>
        /// Every Actual* getter below uses the same rule. IsSet on the group is true once the
        /// group's property has been assigned, even to its default value. For example, setting
        /// EditorMinimumWidth to 0 on the group yields 0 here even if the style holds 40. Only a
        /// group property that was never set, or was cleared, falls through to the style's value.
        /// </summary>
        public double ActualEditorMinimumWidth {
            get { return Owner.IsSet(InputChipGroup.EditorMinimumWidthProperty) ?
                    Owner.EditorMinimumWidth : EditorMinimumWidth; }
        }
        public double ActualEditorMinimumHeight {
            get { return Owner.IsSet(InputChipGroup.EditorMinimumHeightProperty) ?
                    Owner.EditorMinimumHeight : EditorMinimumHeight; }
        }
        public FontAttributes ActualEditorFontAttributes {
            get { return Owner.IsSet(InputChipGroup.EditorFontAttributesProperty) ?
                    Owner.EditorFontAttributes : EditorFontAttributes; }
        }
        public double ActualEditorFontSize {
            get { return Owner.IsSet(InputChipGroup.EditorFontSizeProperty) ?
                    Owner.EditorFontSize : EditorFontSize; }
        }
        public string ActualEditorFontFamily {
            get { return Owner.IsSet(InputChipGroup.EditorFontFamilyProperty) ?
                    Owner.EditorFontFamily : EditorFontFamily; }
        }
        public Color ActualEditorTextColor {
            get { return Owner.IsSet(InputChipGroup.EditorTextColorProperty) ?
                    Owner.EditorTextColor : EditorTextColor; }
        }
        public Color ActualEditorBorderColor {
            get { return Owner.IsSet(InputChipGroup.EditorBorderColorProperty) ?
                    Owner.EditorBorderColor : EditorBorderColor; }
        }
        public Color ActualEditorFocusedBorderColor {
            get { return Owner.IsSet(InputChipGroup.EditorFocusedBorderColorProperty) ?
                    Owner.EditorFocusedBorderColor : EditorFocusedBorderColor; }
        }
        public double ActualEditorBorderThickness {
            get { return Owner.IsSet(InputChipGroup.EditorBorderThicknessProperty) ?
                    Owner.EditorBorderThickness : EditorBorderThickness; }
        }
        /// <summary>
        /// Private and getter-only, assigned only in the constructor, so the style stays tied to
        /// one group for its whole life.
        /// </summary>
        InputChipGroup Owner { get; }
    }
}
