/*
 * Maps Forms-side values onto the native check editor's enums and onto Android gravity flags. Each
 * mapping is a switch whose default arm catches every value not listed, so an unexpected input
 * falls back to a fixed result instead of throwing. The two gravity methods share the private
 * Horizontal and Vertical helpers.
 */
using Android.Views;
using Xamarin.Forms;
using NativeCheckBoxPosition = DevExpress.Xamarin.Android.Editors.CheckBoxPosition;
using CheckEditValue = DevExpress.Xamarin.Android.Editors.CheckEditValue;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    /// <summary>
    /// Converts the check editor's values between the Forms element and the native control: the
    /// three-state value, the check box position and the gravities of the box and the label.
    /// </summary>
    static class ValueConverters {
        public static CheckEditValue ToCheckEditValue(this bool? value) {
            // A null value stands for the third state. ToNullableBool maps Indeterminate back to
            // null, so all three states survive a round trip in both directions.
            if(value == null)
                return CheckEditValue.Indeterminate;
            return value.Value ? CheckEditValue.Checked : CheckEditValue.Unchecked;
        }

        public static bool? ToNullableBool(this CheckEditValue value) {
            switch(value) {
                case CheckEditValue.Checked:
                    return true;
                case CheckEditValue.Unchecked:
                    return false;
                default:
                    // Indeterminate and any value not matched above both come back as null.
                    return null;
            }
        }

        public static NativeCheckBoxPosition ToNative(this CheckBoxPosition position) {
            switch(position) {
                case CheckBoxPosition.End:
                    return NativeCheckBoxPosition.End;
                case CheckBoxPosition.Top:
                    return NativeCheckBoxPosition.Top;
                case CheckBoxPosition.Bottom:
                    return NativeCheckBoxPosition.Bottom;
                default:
                    // Start is both the explicit choice and the fallback, so
                    // CheckBoxPosition.Start needs no case of its own.
                    return NativeCheckBoxPosition.Start;
            }
        }

        /// <summary>
        /// A box beside the label (Start, End) is aligned vertically by the alignment; a box above
        /// or below it (Top, Bottom) horizontally.
        /// </summary>
        public static GravityFlags GetCheckboxGravity(CheckBoxPosition position, TextAlignment alignment) {
            // Example: Top with Center gives Horizontal(Center), which is CenterHorizontal. Start
            // with End gives Vertical(End), which is Bottom.
            bool beside = position == CheckBoxPosition.Start || position == CheckBoxPosition.End;
            return beside ? Vertical(alignment) : Horizontal(alignment);
        }

        public static GravityFlags GetGravity(TextAlignment horizontal, TextAlignment vertical) {
            // The two axes are combined with a bitwise OR. Example: End horizontally and Start
            // vertically give End | Top.
            return Horizontal(horizontal) | Vertical(vertical);
        }

        static GravityFlags Horizontal(TextAlignment alignment) {
            switch(alignment) {
                case TextAlignment.Center:
                    return GravityFlags.CenterHorizontal;
                case TextAlignment.End:
                    return GravityFlags.End;
                default:
                    // Start and any alignment not listed above land here.
                    return GravityFlags.Start;
            }
        }

        /// <summary>
        /// On this axis Start means Top and End means Bottom. Center, like any value not listed,
        /// gives CenterVertical.
        /// </summary>
        static GravityFlags Vertical(TextAlignment alignment) {
            switch(alignment) {
                case TextAlignment.Start:
                    return GravityFlags.Top;
                case TextAlignment.End:
                    return GravityFlags.Bottom;
                default:
                    return GravityFlags.CenterVertical;
            }
        }
    }
}
