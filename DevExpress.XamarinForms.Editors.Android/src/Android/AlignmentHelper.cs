/*
 * Converts Xamarin.Forms alignment values into Android GravityFlags for native views:
 * LayoutAlignment becomes a complete gravity, and TextAlignment becomes a horizontal text gravity
 * combined with a vertical part the caller picks. Any value without a case throws
 * ArgumentException rather than falling back to a default.
 */
using System;
using DevExpress.Xamarin.Android.Editors;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android {
    static class AlignmentHelper {
        /// <summary>
        /// Here LayoutAlignment sets the vertical position and the horizontal part stays centered:
        /// Start gives Top and End gives Bottom. Fill returns centered gravity on both axes, so it
        /// places content the same way Center does.
        /// </summary>
        public static global::Android.Views.GravityFlags ToGravity(this LayoutAlignment self) {
            switch(self) {
                case LayoutAlignment.Center:
                    return global::Android.Views.GravityFlags.CenterHorizontal | global::Android.Views.GravityFlags.CenterVertical;
                case LayoutAlignment.End:
                    return global::Android.Views.GravityFlags.Bottom | global::Android.Views.GravityFlags.CenterHorizontal;
                case LayoutAlignment.Start:
                    return global::Android.Views.GravityFlags.Top | global::Android.Views.GravityFlags.CenterHorizontal;
                case LayoutAlignment.Fill:
                    return global::Android.Views.GravityFlags.CenterVertical | global::Android.Views.GravityFlags.Center;
                default:
                    throw new ArgumentException("Cannot convert the specified \'LayoutAlignment\' value.", "self");
            }
        }
        /// <summary>
        /// The horizontal flag comes from the alignment and the vertical flag from verticalFlags,
        /// which is CenterVertical unless given. For example, End with Top yields End | Top. Start
        /// and End are relative flags, so they follow the layout direction.
        /// </summary>
        public static global::Android.Views.GravityFlags ToDroidTextGravity(this TextAlignment self, global::Android.Views.GravityFlags verticalFlags = global::Android.Views.GravityFlags.CenterVertical) {
            switch(self) {
                case TextAlignment.Start:
                    return global::Android.Views.GravityFlags.Start | verticalFlags;
                case TextAlignment.End:
                    return global::Android.Views.GravityFlags.End | verticalFlags;
                case TextAlignment.Center:
                    return global::Android.Views.GravityFlags.CenterHorizontal | verticalFlags;
                default:
                    throw new ArgumentException("Cannot convert the specified \'TextAlignment\' value.", "self");
            }
        }
    }
}
