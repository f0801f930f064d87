/*
 * Binds the cross-platform TextEdit element to the native Android TextEdit, pushing mask, display
 * format, prefix and suffix affixes, affix styling and autofill hints onto the control. UpdateAll
 * pushes every property when the element is connected. UpdateValue reacts to a single changed
 * property name and passes unknown names to the base wrapper. Affix changes that can alter the
 * control's measured size are followed by Element.NativeSizeChanged.
 */
namespace DevExpress.XamarinForms.Editors.Wrappers {
    using global::Android.Graphics;
    using global::Android.Util;
    using DevExpress.XamarinForms.Editors.Android;
    using DevExpress.XamarinForms.Core;
    using global::Xamarin.Forms;
    using global::Xamarin.Forms.Platform.Android;
    internal class TextEditWrapper : TextEditBaseWrapper<TextEdit, DevExpress.Xamarin.Android.Editors.TextEdit, IEditController> {
        /// <summary>
        /// Holds the native affix text size captured before the first custom font is applied. A
        /// value of 0 means nothing has been captured yet, and UpdateAffixFont uses that as a
        /// sentinel.
        /// </summary>
        float defaultAffixFontTextSize;
        /// <summary>
        /// Native affix typeface captured together with defaultAffixFontTextSize, and restored when
        /// the font returns to Font.Default.
        /// </summary>
        Typeface defaultAffixTextTypeface;

        public override DevExpress.Xamarin.Android.Editors.TextEdit CreateNativeView() {
            return new DevExpress.Xamarin.Android.Editors.TextEdit(Context);
        }

        public override void Disconnect() {
            base.Disconnect();
            // Clearing the sentinel makes the next connected control have its own defaults
            // captured afresh instead of reusing this control's values.
            defaultAffixFontTextSize = 0;
        }

        public override void UpdateAll() {
            base.UpdateAll();
            UpdateDisplayFormat();
            UpdateMask();
            UpdateMaskPlaceholderChar();
            UpdatePrefix();
            UpdateSuffix();
            UpdateAffixIndent();
            UpdateAffixFont();
            UpdateAffixColor();
            UpdateDisabledAffixColor();
            // Autofill hints are applied here only when the property was explicitly set, so the
            // control otherwise keeps its native autofill behaviour. Later changes to the property
            // still arrive through UpdateValue.
            if(Element.IsSet(TextEdit.AutofillContentTypeProperty))
                UpdateAutofillHints();
        }

        void UpdateMask() {
            Control.Mask = Element.Mask;
        }

        void UpdateMaskPlaceholderChar() {
            Control.MaskPlaceholderChar = Element.MaskPlaceholderChar;
        }

        void UpdateDisplayFormat() {
            // The formatter is installed once, before Format is assigned, so the native control
            // formats values through DisplayTextProvider.
            if (Control.DisplayTextFormatter == null)
                Control.DisplayTextFormatter = new DevExpress.XamarinForms.Editors.Android.DisplayTextProvider();
            Control.Format = Element.DisplayFormat;
        }

        void UpdateAffixFont() {
            var font = FontBuilder.CreateFont(Element.AffixFontAttributes, Element.AffixFontFamily, Element.DefaultThemeStyle.ActualAffixFontSize);
            // A default font with no captured defaults means the native styling was never changed,
            // so there is nothing to restore and no size change to report.
            if (font == Font.Default && defaultAffixFontTextSize == 0)
                return;
            // The first non-default font captures the native typeface and size so they can be
            // restored later.
            if (defaultAffixFontTextSize == 0) {
                defaultAffixTextTypeface = Control.AffixTypeface;
                defaultAffixFontTextSize = Control.AffixTextSize;
            }
            if (font == Font.Default) {
                Control.AffixTypeface = defaultAffixTextTypeface;
                // The captured size is re-applied as pixels, while a custom font size is given in
                // scaled pixels (Sp).
                Control.SetAffixTextSize(ComplexUnitType.Px, defaultAffixFontTextSize);
            } else {
                Control.AffixTypeface = font.ToTypeface();
                Control.SetAffixTextSize(ComplexUnitType.Sp, font.GetSize());
            }
            // Font changes can change the affix width, so the element is told to remeasure.
            Element.NativeSizeChanged();
        }

        void UpdateAffixIndent() {
            // The theme's affix indent is applied in density-independent pixels.
            Control.SetAffixIndent((float)Element.DefaultThemeStyle.ActualAffixIndent, ComplexUnitType.Dip);
            Element.NativeSizeChanged();
        }

        void UpdatePrefix() {
            Control.Prefix = Element.Prefix;
            Element.NativeSizeChanged();
        }

        void UpdateSuffix() {
            Control.Suffix = Element.Suffix;
            Element.NativeSizeChanged();
        }

        void UpdateAffixColor() {
            Control.AffixColor = (int)Element.DefaultThemeStyle.ActualAffixColor.ToAndroid();
        }

        void UpdateDisabledAffixColor() {
            Control.DisabledAffixColor = (int)Element.DefaultThemeStyle.ActualDisabledAffixColor.ToAndroid();
        }

        void UpdateAutofillHints() {
            // Android autofill APIs exist from API level 26 onward. Below that level, and when no
            // native control exists yet, the call does nothing.
            if(Control == null || (int)global::Android.OS.Build.VERSION.SdkInt < 26)
                 return;
            var autofillHints = Element.AutofillContentType.ToAutofillHints();
            Control.SetAutofillHints(autofillHints);
            // A null hint (from None) and an empty hint (from unmapped values) both exclude the
            // view from autofill, while any real hint opts it in.
            Control.ImportantForAutofill = string.IsNullOrEmpty(autofillHints) ? global::Android.Views.ImportantForAutofill.No : global::Android.Views.ImportantForAutofill.Yes;
        }

        public override void UpdateValue(string property) {
            switch(property) {
                case "DisplayFormat":
                    UpdateDisplayFormat();
                    // Display format, mask and placeholder changes alter how the current value is
                    // rendered, so SetDisplayTextFromNative is called after each of them. Affix
                    // changes only need a remeasure.
                    SetDisplayTextFromNative();
                    break;
                case "Mask":
                    UpdateMask();
                    SetDisplayTextFromNative();
                    break;
                case "MaskPlaceholderChar":
                    UpdateMaskPlaceholderChar();
                    SetDisplayTextFromNative();
                    break;
                case "Prefix":
                    UpdatePrefix();
                    break;
                case "Suffix":
                    UpdateSuffix();
                    break;
                case "AffixIndent":
                    UpdateAffixIndent();
                    break;
                case "AffixFontAttributes":
                case "AffixFontSize":
                case "AffixFontFamily":
                    UpdateAffixFont();
                    break;
                case "AffixColor":
                    UpdateAffixColor();
                    break;
                case "DisabledAffixColor":
                    UpdateDisabledAffixColor();
                    break;
                case "AutofillContentType":
                    UpdateAutofillHints();
                    break;
                default:
                    // Property names not handled here go to TextEditBaseWrapper.
                    base.UpdateValue(property);
                    break;
            }
        }
    }
}
