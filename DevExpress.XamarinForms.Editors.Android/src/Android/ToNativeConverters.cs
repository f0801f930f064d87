/*
 * Translates Forms editor enums into their native DevExpress Android counterparts: corner mode,
 * icon visibility and character casing. Each converter throws InvalidEnumArgumentException for an
 * unmapped value instead of guessing a default. As a result, adding a member to a Forms enum
 * without a case here makes rendering fail at the point of conversion. The Forms and native enums
 * share member names but are distinct types.
 */
using DevExpress.Xamarin.Android.Editors;

namespace DevExpress.XamarinForms.Editors.Android {
    static class ToNativeConverters {        
        /// <summary>
        /// Only Round and Cut have native equivalents. Any other value, including an out-of-range
        /// cast, throws.
        /// </summary>
        public static DevExpress.Xamarin.Android.Editors.CornerMode ToAndroid(this DevExpress.XamarinForms.Editors.CornerMode mode) {
            switch(mode) {
                case XamarinForms.Editors.CornerMode.Round:
                    return DevExpress.Xamarin.Android.Editors.CornerMode.Round;
                case XamarinForms.Editors.CornerMode.Cut:
                    return DevExpress.Xamarin.Android.Editors.CornerMode.Cut;
                default:
                    throw new System.ComponentModel.InvalidEnumArgumentException("Cannot convert the specified 'mode' value.");
            }
        }
        /// <summary>
        /// Auto, Never and Always map one to one. Anything else throws.
        /// </summary>
        public static DevExpress.Xamarin.Android.Editors.IconVisibility ToAndroid(this DevExpress.XamarinForms.Editors.IconVisibility visibility) {
            switch(visibility) {
                case DevExpress.XamarinForms.Editors.IconVisibility.Auto:
                    return DevExpress.Xamarin.Android.Editors.IconVisibility.Auto;
                case DevExpress.XamarinForms.Editors.IconVisibility.Never:
                    return DevExpress.Xamarin.Android.Editors.IconVisibility.Never;
                case DevExpress.XamarinForms.Editors.IconVisibility.Always:
                    return DevExpress.Xamarin.Android.Editors.IconVisibility.Always;
                default:
                    throw new System.ComponentModel.InvalidEnumArgumentException("Cannot convert the specified 'visibility value'.");
            }
        }
        /// <summary>
        /// The casing converter returns the native DXCharacterCasing. Normal, Upper and Lower map
        /// directly, and other values throw.
        /// </summary>
        public static DXCharacterCasing ToAndroid(this CharacterCasing characterCasing) {
            switch(characterCasing) {
                case CharacterCasing.Normal:
                    return DXCharacterCasing.Normal;
                case CharacterCasing.Upper:
                    return DXCharacterCasing.Upper;
                case CharacterCasing.Lower:
                    return DXCharacterCasing.Lower;
                default:
                    throw new System.ComponentModel.InvalidEnumArgumentException("Cannot convert the specified 'characterCasing value'.");
            }
        }
    }
}
