/*
 * Exposes the values a chip's renderer draws with, one getter per chip property. Each getter reads
 * the owning Chip on every access. Nothing is cached, so a change on the chip shows up the next
 * time a getter is read. Unlike EditBaseStyle, it is not an Element and takes no part in theme
 * initialization.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    /// <summary>
    /// The values a chip's renderer draws with. The chip group pushes its theme's values onto its
    /// chips, so the Actual values are the chip's own.
    /// </summary>
    public class ChipStyle {
        /// <summary>
        /// The owner is stored without a null check; a null chip fails only when a getter is first
        /// read, with a NullReferenceException.
        /// </summary>
        public ChipStyle(Chip ownerChip) {
            OwnerChip = ownerChip;
        }
        protected Chip OwnerChip { get; }

        /// <summary>
        /// Plain pass-throughs: no getter looks at the chip's enabled, pressed or selected state.
        /// Choosing among the normal, Disabled, Pressed and Selected variants is left to the
        /// caller.
        /// </summary>
        public Color ActualBackgroundColor { get { return OwnerChip.BackgroundColor; } }
        public Color ActualBorderColor { get { return OwnerChip.BorderColor; } }
        public double ActualBorderThickness { get { return OwnerChip.BorderThickness; } }
        public Color ActualCheckIconColor { get { return OwnerChip.CheckIconColor; } }
        public Color ActualDisabledBackgroundColor { get { return OwnerChip.DisabledBackgroundColor; } }
        public Color ActualDisabledBorderColor { get { return OwnerChip.DisabledBorderColor; } }
        public Color ActualDisabledCheckIconColor { get { return OwnerChip.DisabledCheckIconColor; } }
        public Color ActualDisabledIconColor { get { return OwnerChip.DisabledIconColor; } }
        public Color ActualDisabledRemoveIconColor { get { return OwnerChip.DisabledRemoveIconColor; } }
        public Color ActualDisabledTextColor { get { return OwnerChip.DisabledTextColor; } }
        public Color ActualIconColor { get { return OwnerChip.IconColor; } }
        public double ActualIconIndent { get { return OwnerChip.IconIndent; } }
        public Size ActualIconSize { get { return OwnerChip.IconSize; } }
        public Thickness ActualPadding { get { return OwnerChip.Padding; } }
        public Color ActualPressedBackgroundColor { get { return OwnerChip.PressedBackgroundColor; } }
        public Color ActualPressedBorderColor { get { return OwnerChip.PressedBorderColor; } }
        public Color ActualPressedCheckIconColor { get { return OwnerChip.PressedCheckIconColor; } }
        public Color ActualPressedIconColor { get { return OwnerChip.PressedIconColor; } }
        public Color ActualPressedRemoveIconColor { get { return OwnerChip.PressedRemoveIconColor; } }
        public Color ActualPressedTextColor { get { return OwnerChip.PressedTextColor; } }
        public Color ActualRemoveIconColor { get { return OwnerChip.RemoveIconColor; } }
        public Color ActualSelectedBackgroundColor { get { return OwnerChip.SelectedBackgroundColor; } }
        public Color ActualSelectedBorderColor { get { return OwnerChip.SelectedBorderColor; } }
        /// <summary>
        /// SelectedDisabled values are chip properties of their own; nothing here derives them from
        /// the Selected or Disabled ones.
        /// </summary>
        public Color ActualSelectedDisabledBackgroundColor { get { return OwnerChip.SelectedDisabledBackgroundColor; } }
        public Color ActualSelectedDisabledBorderColor { get { return OwnerChip.SelectedDisabledBorderColor; } }
        public Color ActualSelectedDisabledIconColor { get { return OwnerChip.SelectedDisabledIconColor; } }
        public Color ActualSelectedDisabledRemoveIconColor { get { return OwnerChip.SelectedDisabledRemoveIconColor; } }
        public Color ActualSelectedDisabledTextColor { get { return OwnerChip.SelectedDisabledTextColor; } }
        public Color ActualSelectedIconColor { get { return OwnerChip.SelectedIconColor; } }
        public Color ActualSelectedRemoveIconColor { get { return OwnerChip.SelectedRemoveIconColor; } }
        public Color ActualSelectedTextColor { get { return OwnerChip.SelectedTextColor; } }
        public Color ActualTextColor { get { return OwnerChip.TextColor; } }
    }
}
