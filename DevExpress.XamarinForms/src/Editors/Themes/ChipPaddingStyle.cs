/*
 * Picks a chip's padding from four themed Thickness values, according to which icons the chip
 * currently shows. Each value is a bindable property registered through the shared registrar. The
 * constructor stores the owning chip before passing the style to ThemeManager.Initialize.
 * ActualPadding is not cached, so every read reruns GetActualPadding against the chip's current
 * flags.
 */
using System.Linq.Expressions;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public class ChipPaddingStyle : Element {
        static readonly BindableRegistrar<ChipPaddingStyle> builder = BindableRegistrar.New<ChipPaddingStyle>();

        public static readonly BindableProperty PaddingWithBothIconsProperty =
           builder.Create(it => it.PaddingWithBothIcons).AsProperty();
        public static readonly BindableProperty PaddingWithRemoveIconProperty =
           builder.Create(it => it.PaddingWithRemoveIcon).AsProperty();
        public static readonly BindableProperty PaddingWithoutIconsProperty =
           builder.Create(it => it.PaddingWithoutIcons).AsProperty();
        public static readonly BindableProperty PaddingWithCheckIconProperty =
           builder.Create(it => it.PaddingWithCheckIcon).AsProperty();

        public ChipPaddingStyle(Chip Owner) {
            this.Owner = Owner;
            ThemeManager.Initialize(this);
        }

        /// <summary>
        /// These properties are private, so their values can be set only by SetValue on the public
        /// BindableProperty fields.
        /// </summary>
        Thickness PaddingWithBothIcons {
            get { return (Thickness)GetValue(PaddingWithBothIconsProperty); }
            set { SetValue(PaddingWithBothIconsProperty, value); }
        }
        Thickness PaddingWithRemoveIcon {
            get { return (Thickness)GetValue(PaddingWithRemoveIconProperty); }
            set { SetValue(PaddingWithRemoveIconProperty, value); }
        }
        Thickness PaddingWithoutIcons {
            get { return (Thickness)GetValue(PaddingWithoutIconsProperty); }
            set { SetValue(PaddingWithoutIconsProperty, value); }
        }
        Thickness PaddingWithCheckIcon {
            get { return (Thickness)GetValue(PaddingWithCheckIconProperty); }
            set { SetValue(PaddingWithCheckIconProperty, value); }
        }
        public Thickness ActualPadding {
            get { return GetActualPadding(); }
        }
        Thickness GetActualPadding() {
            // An icon counts only when it is visible, non-null and not empty; a check icon counts
            // only when it is visible and the chip is selected.
            bool hasIcon = Owner.IsIconVisible && Owner.Icon !=null && !Owner.Icon.IsEmpty;

            if ((!Owner.IsRemoveIconVisible && (!Owner.IsCheckIconVisible || !Owner.IsSelected)) && !hasIcon)
                return PaddingWithoutIcons;

            if (Owner.IsRemoveIconVisible && (!Owner.IsCheckIconVisible || !Owner.IsSelected) && !hasIcon)
                return PaddingWithRemoveIcon;

            // A shown check icon or an icon alone leads here; for example, an unselected chip with
            // an icon and no remove icon gets PaddingWithCheckIcon.
            if (!Owner.IsRemoveIconVisible && (Owner.IsCheckIconVisible && Owner.IsSelected || hasIcon))
                return PaddingWithCheckIcon;

            // Reached when the remove icon shows together with a check icon or an icon.
            return PaddingWithBothIcons;
        }

        Chip Owner { get; }
    }
}
