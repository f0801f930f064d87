/*
 * Stores theme colors for selected chips, in enabled and disabled states, and works out each color
 * a selectable chip group should draw. Background and border colors are kept twice, once for
 * filled and once for outlined boxes, and the Actual* getters choose between them by the owner's
 * BoxMode. Text, icon and remove-icon colors have a single style value each. Every Actual* getter
 * first checks whether the owning SelectableChipGroup has set its own property of that name and
 * returns that value if so. Group settings therefore beat the style, and box mode only matters
 * when the group leaves the color unset.
 */
using DevExpress.Utils;
using DevExpress.XamarinForms.Core.Internal;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public class SelectableChipGroupStyle : ChipGroupStyle {
        /// <summary>
        /// Shared registrar for the fourteen bindable properties declared below. Each Create call
        /// names the CLR property through a lambda, and AsProperty yields the field that the
        /// matching accessor reads and writes.
        /// </summary>
        static readonly BindableRegistrar<SelectableChipGroupStyle> registrar = BindableRegistrar.New<SelectableChipGroupStyle>();
        public static readonly BindableProperty FilledChipSelectedBackgroundColorProperty = registrar.Create(it => it.FilledChipSelectedBackgroundColor).AsProperty();
        public static readonly BindableProperty FilledChipSelectedBorderColorProperty = registrar.Create(it => it.FilledChipSelectedBorderColor).AsProperty();
        public static readonly BindableProperty OutlinedChipSelectedBackgroundColorProperty = registrar.Create(it => it.OutlinedChipSelectedBackgroundColor).AsProperty();
        public static readonly BindableProperty OutlinedChipSelectedBorderColorProperty = registrar.Create(it => it.OutlinedChipSelectedBorderColor).AsProperty();
        public static readonly BindableProperty ChipSelectedTextColorProperty = registrar.Create(it => it.ChipSelectedTextColor).AsProperty();
        /// <summary>
        /// The four icon and remove-icon colors, for the enabled and disabled states, are
        /// registered with DXColor.Default as their default value. The other ten get no explicit
        /// default here.
        /// </summary>
        public static readonly BindableProperty ChipSelectedIconColorProperty = registrar.Create(it => it.ChipSelectedIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipSelectedRemoveIconColorProperty = registrar.Create(it => it.ChipSelectedRemoveIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty FilledChipSelectedDisabledBackgroundColorProperty = registrar.Create(it => it.FilledChipSelectedDisabledBackgroundColor).AsProperty();
        public static readonly BindableProperty FilledChipSelectedDisabledBorderColorProperty = registrar.Create(it => it.FilledChipSelectedDisabledBorderColor).AsProperty();
        public static readonly BindableProperty OutlinedChipSelectedDisabledBackgroundColorProperty = registrar.Create(it => it.OutlinedChipSelectedDisabledBackgroundColor).AsProperty();
        public static readonly BindableProperty OutlinedChipSelectedDisabledBorderColorProperty = registrar.Create(it => it.OutlinedChipSelectedDisabledBorderColor).AsProperty();
        public static readonly BindableProperty ChipSelectedDisabledTextColorProperty = registrar.Create(it => it.ChipSelectedDisabledTextColor).AsProperty();
        public static readonly BindableProperty ChipSelectedDisabledIconColorProperty = registrar.Create(it => it.ChipSelectedDisabledIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty ChipSelectedDisabledRemoveIconColorProperty = registrar.Create(it => it.ChipSelectedDisabledRemoveIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        /// <summary>
        /// Within this class the Filled* and Outlined* values are read only by the Actual* getters,
        /// which choose one of each pair by the owner's BoxMode.
        /// </summary>
        public Color FilledChipSelectedBackgroundColor {
            get { return (Color)GetValue(FilledChipSelectedBackgroundColorProperty); }
            set { SetValue(FilledChipSelectedBackgroundColorProperty, value); }
        }
        public Color FilledChipSelectedBorderColor {
            get { return (Color)GetValue(FilledChipSelectedBorderColorProperty); }
            set { SetValue(FilledChipSelectedBorderColorProperty, value); }
        }
        public Color OutlinedChipSelectedBackgroundColor {
            get { return (Color)GetValue(OutlinedChipSelectedBackgroundColorProperty); }
            set { SetValue(OutlinedChipSelectedBackgroundColorProperty, value); }
        }
        public Color OutlinedChipSelectedBorderColor {
            get { return (Color)GetValue(OutlinedChipSelectedBorderColorProperty); }
            set { SetValue(OutlinedChipSelectedBorderColorProperty, value); }
        }
        public Color ChipSelectedTextColor {
            get { return (Color)GetValue(ChipSelectedTextColorProperty); }
            set { SetValue(ChipSelectedTextColorProperty, value); }
        }
        public Color ChipSelectedIconColor {
            get { return (Color)GetValue(ChipSelectedIconColorProperty); }
            set { SetValue(ChipSelectedIconColorProperty, value); }
        }
        public Color ChipSelectedRemoveIconColor {
            get { return (Color)GetValue(ChipSelectedRemoveIconColorProperty); }
            set { SetValue(ChipSelectedRemoveIconColorProperty, value); }
        }
        /// <summary>
        /// The disabled variants mirror the enabled ones above and are resolved the same way by the
        /// ActualChipSelectedDisabled* getters.
        /// </summary>
        public Color FilledChipSelectedDisabledBackgroundColor {
            get { return (Color)GetValue(FilledChipSelectedDisabledBackgroundColorProperty); }
            set { SetValue(FilledChipSelectedDisabledBackgroundColorProperty, value); }
        }
        public Color FilledChipSelectedDisabledBorderColor {
            get { return (Color)GetValue(FilledChipSelectedDisabledBorderColorProperty); }
            set { SetValue(FilledChipSelectedDisabledBorderColorProperty, value); }
        }
        public Color OutlinedChipSelectedDisabledBackgroundColor {
            get { return (Color)GetValue(OutlinedChipSelectedDisabledBackgroundColorProperty); }
            set { SetValue(OutlinedChipSelectedDisabledBackgroundColorProperty, value); }
        }
        public Color OutlinedChipSelectedDisabledBorderColor {
            get { return (Color)GetValue(OutlinedChipSelectedDisabledBorderColorProperty); }
            set { SetValue(OutlinedChipSelectedDisabledBorderColorProperty, value); }
        }
        public Color ChipSelectedDisabledTextColor {
            get { return (Color)GetValue(ChipSelectedDisabledTextColorProperty); }
            set { SetValue(ChipSelectedDisabledTextColorProperty, value); }
        }
        public Color ChipSelectedDisabledIconColor {
            get { return (Color)GetValue(ChipSelectedDisabledIconColorProperty); }
            set { SetValue(ChipSelectedDisabledIconColorProperty, value); }
        }
        public Color ChipSelectedDisabledRemoveIconColor {
            get { return (Color)GetValue(ChipSelectedDisabledRemoveIconColorProperty); }
            set { SetValue(ChipSelectedDisabledRemoveIconColorProperty, value); }
        }
        /// <summary>
        /// Stores the group in Owner, typed as SelectableChipGroup, as well as handing it to the
        /// base style, because the Actual* getters read the group's selection properties and its
        /// BoxMode through that type. A null group makes every Actual* getter throw.
        /// </summary>
        public SelectableChipGroupStyle(SelectableChipGroup chipGroup) : base(chipGroup) {
            Owner = chipGroup;
        }
        SelectableChipGroup Owner { get; }
        /// <summary>
        /// Works out the background of an enabled selected chip in two steps: a value set on the
        /// group wins; otherwise the style's filled or outlined color is used. For example, with
        /// BoxMode Filled and no ChipSelectedBackgroundColor on the group, the result is
        /// FilledChipSelectedBackgroundColor. Once the group sets that property, even to the same
        /// color, the group's value is returned whatever the box mode.
        /// </summary>
        public Color ActualChipSelectedBackgroundColor {
            get {
                if (Owner.IsSet(SelectableChipGroup.ChipSelectedBackgroundColorProperty))
                    return Owner.ChipSelectedBackgroundColor;
                switch(Owner.BoxMode) {
                    case BoxMode.Outlined:
                        return OutlinedChipSelectedBackgroundColor;
                    case BoxMode.Filled:
                        return FilledChipSelectedBackgroundColor;
                    // Any BoxMode other than Outlined or Filled falls back to the outlined color,
                    // so the outlined colors act as the default in all four getters that depend on
                    // box mode.
                    default:
                        return OutlinedChipSelectedBackgroundColor;
                }
            }
        }
        /// <summary>
        /// Follows the same two steps as the background: the group's value if set, otherwise the
        /// outlined or filled border color by BoxMode, with outlined for any other mode.
        /// </summary>
        public Color ActualChipSelectedBorderColor {
            get {
                if (Owner.IsSet(SelectableChipGroup.ChipSelectedBorderColorProperty))
                    return Owner.ChipSelectedBorderColor;
                switch (Owner.BoxMode) {
                    case BoxMode.Outlined:
                        return OutlinedChipSelectedBorderColor;
                    case BoxMode.Filled:
                        return FilledChipSelectedBorderColor;
                    default:
                        return OutlinedChipSelectedBorderColor;
                }
            }
        }
        /// <summary>
        /// Text color does not depend on BoxMode. If the group has not set ChipSelectedTextColor,
        /// the single style value is returned for filled and outlined chips alike.
        /// </summary>
        public Color ActualChipSelectedTextColor {
            get {
                return Owner.IsSet(SelectableChipGroup.ChipSelectedTextColorProperty) ? Owner.ChipSelectedTextColor : ChipSelectedTextColor;
            }
        }
        /// <summary>
        /// When neither the group nor the style has been given an icon color, this returns
        /// DXColor.Default, the registered default of ChipSelectedIconColor.
        /// </summary>
        public Color ActualChipSelectedIconColor {
            get {
                return Owner.IsSet(SelectableChipGroup.ChipSelectedIconColorProperty) ? Owner.ChipSelectedIconColor : ChipSelectedIconColor;
            }
        }
        public Color ActualChipSelectedRemoveIconColor {
            get {
                return Owner.IsSet(SelectableChipGroup.ChipSelectedRemoveIconColorProperty) ? Owner.ChipSelectedRemoveIconColor : ChipSelectedRemoveIconColor;
            }
        }
        /// <summary>
        /// The disabled background follows the enabled rule but reads the disabled properties. A
        /// group that sets only ChipSelectedBackgroundColor still gets the style's filled or
        /// outlined disabled background.
        /// </summary>
        public Color ActualChipSelectedDisabledBackgroundColor {
            get {
                if (Owner.IsSet(SelectableChipGroup.ChipSelectedDisabledBackgroundColorProperty))
                    return Owner.ChipSelectedDisabledBackgroundColor;
                switch (Owner.BoxMode) {
                    case BoxMode.Outlined:
                        return OutlinedChipSelectedDisabledBackgroundColor;
                    case BoxMode.Filled:
                        return FilledChipSelectedDisabledBackgroundColor;
                    default:
                        return OutlinedChipSelectedDisabledBackgroundColor;
                }
            }
        }
        /// <summary>
        /// Same rule as ActualChipSelectedDisabledBackgroundColor, applied to the disabled border
        /// colors.
        /// </summary>
        public Color ActualChipSelectedDisabledBorderColor {
            get {
                if (Owner.IsSet(SelectableChipGroup.ChipSelectedDisabledBorderColorProperty))
                    return Owner.ChipSelectedDisabledBorderColor;
                switch (Owner.BoxMode) {
                    case BoxMode.Outlined:
                        return OutlinedChipSelectedDisabledBorderColor;
                    case BoxMode.Filled:
                        return FilledChipSelectedDisabledBorderColor;
                    default:
                        return OutlinedChipSelectedDisabledBorderColor;
                }
            }
        }
        /// <summary>
        /// Like the enabled text color, this is resolved without looking at BoxMode.
        /// </summary>
        public Color ActualChipSelectedDisabledTextColor {
            get {
                return Owner.IsSet(SelectableChipGroup.ChipSelectedDisabledTextColorProperty) ? Owner.ChipSelectedDisabledTextColor : ChipSelectedDisabledTextColor;
            }
        }
        public Color ActualChipSelectedDisabledIconColor {
            get {
                return Owner.IsSet(SelectableChipGroup.ChipSelectedDisabledIconColorProperty) ? Owner.ChipSelectedDisabledIconColor : ChipSelectedDisabledIconColor;
            }
        }
        /// <summary>
        /// Falls back to DXColor.Default, as registered above, when neither the group nor the style
        /// supplies a disabled remove-icon color.
        /// </summary>
        public Color ActualChipSelectedDisabledRemoveIconColor {
            get {
                return Owner.IsSet(SelectableChipGroup.ChipSelectedDisabledRemoveIconColorProperty) ? Owner.ChipSelectedDisabledRemoveIconColor : ChipSelectedDisabledRemoveIconColor;
            }
        }
    }
}
