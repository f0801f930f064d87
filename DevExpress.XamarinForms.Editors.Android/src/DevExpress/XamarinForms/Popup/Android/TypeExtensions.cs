/*
 * Converts Forms popup enums and thickness values into the types used by the native DevExpress
 * dropdown. Each enum converter returns the native Invalid member for an unmapped value instead of
 * throwing. Callers should therefore check for Invalid when the input might come from an
 * out-of-range cast.
 */
using Android.Graphics;
using Xamarin.Forms.Platform.Android;
using DevExpress.Xamarin.Android.Dropdown;

namespace DevExpress.XamarinForms.Popup.Android {
    static class TypeExtensions {
        /// <summary>
        /// The four sides map directly. Any other value gives DXPlacement.Invalid.
        /// </summary>
        public static DXPlacement ToDXPlacement(this Placement value) {
            switch(value) {
                case Placement.Left: return DXPlacement.Left;
                case Placement.Top: return DXPlacement.Top;
                case Placement.Right: return DXPlacement.Right;
                case Placement.Bottom: return DXPlacement.Bottom;
            }
            return DXPlacement.Invalid;
        }


        /// <summary>
        /// Default, Top, Center and Bottom map by name. Unmatched values become Invalid.
        /// </summary>
        public static DXDropdownVerticalAlignment ToDXDropdownVerticalAlignment(this PopupVerticalAlignment value) {
            switch(value) {
                case PopupVerticalAlignment.Default: return DXDropdownVerticalAlignment.Default;
                case PopupVerticalAlignment.Top: return DXDropdownVerticalAlignment.Top;
                case PopupVerticalAlignment.Center: return DXDropdownVerticalAlignment.Center;
                case PopupVerticalAlignment.Bottom: return DXDropdownVerticalAlignment.Bottom;
            }
            return DXDropdownVerticalAlignment.Invalid;
        }


        /// <summary>
        /// Stretch is available horizontally but has no vertical counterpart. Unmatched values
        /// become Invalid.
        /// </summary>
        public static DXDropdownHorizontalAlignment ToDXDropdownHorizontalAlignment(this PopupHorizontalAlignment value) {
            switch(value) {
                case PopupHorizontalAlignment.Default: return DXDropdownHorizontalAlignment.Default;
                case PopupHorizontalAlignment.Left: return DXDropdownHorizontalAlignment.Left;
                case PopupHorizontalAlignment.Center: return DXDropdownHorizontalAlignment.Center;
                case PopupHorizontalAlignment.Right: return DXDropdownHorizontalAlignment.Right;
                case PopupHorizontalAlignment.Stretch: return DXDropdownHorizontalAlignment.Stretch;
            }
            return DXDropdownHorizontalAlignment.Invalid;
        }


        /// <summary>
        /// Each side of the Thickness is converted from dp to pixels and truncated to int. The Rect
        /// carries the four side sizes, so Right and Bottom hold thicknesses, not coordinates; for
        /// example, a uniform 8 dp thickness at density 2 gives a Rect with 16 in every field.
        /// </summary>
        public static Rect ToRect(this global::Xamarin.Forms.Thickness value, global::Android.Content.Context context) {
            return new Rect
            (
               (int)context.ToPixels(value.Left),
               (int)context.ToPixels(value.Top),
               (int)context.ToPixels(value.Right),
               (int)context.ToPixels(value.Bottom)
            );
        }
    }
}
