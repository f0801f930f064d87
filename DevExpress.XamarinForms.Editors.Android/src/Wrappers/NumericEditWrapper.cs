/*
 * Connects a Xamarin.Forms NumericEdit element to a native Android numeric editor, with
 * Element.Manager between them holding value, limits, null and looping flags, and text. Native
 * text edits go into Manager.Text, and the manager's TextChanged event writes Manager.Text back to
 * Control.Text. The native text, click and manager events are subscribed in UpdateAll rather than
 * Connect and removed in Disconnect. Whenever the value, limits, looping or IsEnabled change, the
 * enabled state of the up and down icons is recomputed. Icons, prefix, suffix and affix font
 * follow the same pattern: set the native property, then call Element.NativeSizeChanged when the
 * size may change.
 */
namespace DevExpress.XamarinForms.Editors.Wrappers {
    using System;
    using global::Android.Graphics;
    using DevExpress.XamarinForms.Core;
    using DevExpress.XamarinForms.Editors.Android;
    using global::Xamarin.Forms;
    using global::Xamarin.Forms.Platform.Android;

    internal class NumericEditWrapper : EditBaseWrapper<NumericEdit, DevExpress.Xamarin.Android.Editors.NumericEdit, INumericEditController> {

        /// <summary>
        /// Native affix font size and typeface, captured the first time a non-default affix font is
        /// applied; a size of zero means nothing has been captured yet.
        /// </summary>
        float defaultAffixFontTextSize;
        Typeface defaultAffixTextTypeface;

        protected override bool RequiresInputModeChange => true;
        public override DevExpress.Xamarin.Android.Editors.NumericEdit CreateNativeView() {
            return new DevExpress.Xamarin.Android.Editors.NumericEdit(Context);
        }
        public override void Connect() {
            base.Connect();
            // The native control's decimal separator is given to the manager as a string each time
            // the wrapper connects.
            Element.Manager.DecimalSeparator = Control.DecimalSeparator.ToString();
        }
        public override void Disconnect() {
            base.Disconnect();
            // Native handlers are removed only when a control exists, but the manager handler is
            // always removed.
            if (Control != null) {
                Control.TextChanged -= TextChanged;
                Control.UpClicked -= UpClicked;
                Control.DownClicked -= DownClicked;
                Control.ClearClicked -= ClearClicked;
            }
            Element.Manager.TextChanged -= OnManagerTextChanged;
        }
        void OnManagerTextChanged(object sender, EventArgs e) {
            // Makes the native text follow the manager's text.
            Control.Text = Element.Manager.Text;
        }

        protected override void HandlePlatformFocusChange(bool hasFocus) {
            base.HandlePlatformFocusChange(hasFocus);
            // When focus arrives with select-on-focus off and a display format set, the caret is
            // moved to the end of the text.
            if(hasFocus && !Element.SelectValueOnFocus && !string.IsNullOrEmpty(Element.DisplayFormat)) {
                Control.SetSelection(Control.Text.Length);
            }
        }

        void TextChanged(object sender, DevExpress.Xamarin.Android.Editors.TextChangedEventArgs e) {
            // The typed text goes to the manager, then icon states are recomputed from
            // Element.Value.
            Element.Manager.Text = e.Text.ToString();
            UpdateUpDownIconsEnabled();
        }

        void UpdateUpDownIconsEnabled() {
            // Up is disabled only when Value equals MaxValue and looping is off; down works the
            // same against MinValue. For example, with Value equal to MaxValue and AllowLooping
            // true, up stays enabled. A disabled element disables both icons.
            Control.UpImageEnabled = (Element.Value != Element.MaxValue || Element.AllowLooping) && Element.IsEnabled;
            Control.DownImageEnabled = (Element.Value != Element.MinValue || Element.AllowLooping) && Element.IsEnabled;
        }
        public override void UpdateValue(string property) {
            switch(property) {
                case "AllowNullValue":
                    Element.Manager.AllowNullValue = Element.AllowNullValue;
                    break;
                case "SelectValueOnFocus":
                    Control.SetSelectAllOnFocus(Element.SelectValueOnFocus);
                    break;
                case "DisplayFormat":
                    UpdateDisplayFormat();
                    SetDisplayTextFromNative();
                    break;
                case "AllowLooping":
                    Element.Manager.AllowLooping = Element.AllowLooping;
                    UpdateUpDownIconsEnabled();
                    break;
                case "MaxDecimalDigitCount":
                    Control.MaxDecimalDigitCount = Element.MaxDecimalDigitCount;
                    break;
                case "Value":
                    // The manager gets the new value first, then display text and icon states are
                    // refreshed.
                    Element.Manager.Value = Element.Value;
                    SetDisplayTextFromNative();
                    UpdateUpDownIconsEnabled();
                    break;
                case "MinValue":
                    Element.Manager.MinValue = Element.MinValue;
                    UpdateUpDownIconsEnabled();
                    break;
                case "MaxValue":
                    Element.Manager.MaxValue = Element.MaxValue;
                    UpdateUpDownIconsEnabled();
                    break;
                case "UpDownIconAlignment":
                    UpdateUpDownIconAlignment();
                    break;
                case "UpIcon":
                    UpdateUpIcon();
                    break;
                case "DownIcon":
                    UpdateDownIcon();
                    break;
                case "IsUpDownIconVisible":
                    UpdateUpIconVisibility();
                    UpdateDownIconVisibility();
                    break;
                case "DownIconColor":
                    UpdateDownIconColor();
                    break;
                case "UpIconColor":
                    UpdateUpIconColor();
                    break;
                case "IsReadOnly":
                    UpdateReadOnly();
                    break;
                case "IsEnabled":
                    // The base wrapper handles IsEnabled first; icon states then include the new
                    // enabled flag.
                    base.UpdateValue(property);
                    UpdateUpDownIconsEnabled();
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
                    // The three font properties share one update, because the font is built from
                    // all of them together.
                    UpdateAffixFont();
                    break;
                case "AffixColor":
                    UpdateAffixColor();
                    break;
                case "DisabledAffixColor":
                    UpdateDisabledAffixColor();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
        protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            switch(e.IconType) {
                case IconType.IncValue:
                    UpdateUpIcon();
                    break;
                case IconType.DecValue:
                    UpdateDownIcon();
                    break;
                default:
                    base.OnIconPropertyChanged(sender, e);
                    break;
            }
        }

        void UpdateReadOnly() {
            Control.ReadOnly = Element.IsReadOnly;
        }
        void UpdateUpIconVisibility() {
            Control.UpIconVisible = Element.IsUpDownIconVisible;
            // Showing or hiding an icon can change the editor's measured size, so the element is
            // notified.
            Element.NativeSizeChanged();
        }
        void UpdateDownIconVisibility() {
            Control.DownIconVisible = Element.IsUpDownIconVisible;
            Element.NativeSizeChanged();
        }
        void UpdateUpIcon() {
            UpdateIconCore(Element.UpIcon, (drawable) => {
                Control.UpIcon = drawable;
                UpdateUpIconVisibility();
            });
        }
        void UpdateDownIcon() {
            UpdateIconCore(Element.DownIcon, (drawable) => {
                Control.DownIcon = drawable;
                UpdateDownIconVisibility();
            });
        }
        void UpdateUpDownIconAlignment() {
            Control.UpDownIconPosition = Element.UpDownIconAlignment.ToAndroid();
        }

        public override void UpdateAll() {
            base.UpdateAll();

            UpdateDisplayFormat();
            UpdateUpDownIconAlignment();
            // With a custom icon the native icon is hidden first; UpdateUpIcon and UpdateDownIcon
            // reapply visibility in their callbacks once the drawable is set.
            if (Element.UpIcon != null) {
                Control.UpIconVisible = false;
            } else {
                UpdateUpIconVisibility();
            }

            if (Element.DownIcon != null) {
                Control.DownIconVisible = false;
            } else {
                UpdateDownIconVisibility();
            }
            UpdateUpIcon();
            UpdateDownIcon();
            UpdateReadOnly();
            UpdateUpDownIconsEnabled();
            UpdatePrefix();
            UpdateSuffix();
            UpdateAffixIndent();
            UpdateAffixFont();
            UpdateAffixColor();
            UpdateDisabledAffixColor();
            Control.SetSelectAllOnFocus(Element.SelectValueOnFocus);

            // Native events are subscribed here, so each UpdateAll call adds another subscription
            // until Disconnect removes them.
            Control.TextChanged += TextChanged;
            Control.UpClicked += UpClicked;
            Control.DownClicked += DownClicked;
            Control.ClearClicked += ClearClicked;

            // The manager receives its null and looping flags before the value and limits.
            Element.Manager.AllowNullValue = Element.AllowNullValue;
            Element.Manager.AllowLooping = Element.AllowLooping;
            Element.Manager.Value = Element.Value;
            Element.Manager.MinValue = Element.MinValue;
            Element.Manager.MaxValue = Element.MaxValue;
            Control.MaxDecimalDigitCount = Element.MaxDecimalDigitCount;
            Element.Manager.TextChanged += OnManagerTextChanged;
            // The initial native text is taken from the manager after it has been fully
            // configured.
            Control.Text = Element.Manager.Text;
        }

        protected override void UpdateIconsColors() {
            base.UpdateIconsColors();
            UpdateDownIconColor();
            UpdateUpIconColor();
        }

        protected override void UpdateDisabledIconsColor() {
            base.UpdateDisabledIconsColor();
            Control.DisabledDownIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
            // Both icons use the same disabled color from the theme style.
            Control.DisabledUpIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, null);
        }

        void ClearClicked(object sender, System.EventArgs e) {
            Controller.SendClearIconClicked();
        }
        public void DownClicked(object sender, EventArgs e) {
            Controller.SendDownIconClicked();
        }
        public void UpClicked(object sender, EventArgs e) {
            Controller.SendUpIconClicked();
        }

        void UpdateAffixFont() {
            var font = FontBuilder.CreateFont(Element.AffixFontAttributes, Element.AffixFontFamily, Element.DefaultThemeStyle.ActualAffixFontSize);
            // With the default font and no captured defaults, nothing has been customized, so the
            // native affix font is left untouched.
            if(font == Font.Default && defaultAffixFontTextSize == 0) {
                return;
            }
            if(defaultAffixFontTextSize == 0) {
                // Native defaults are saved before the first custom font overwrites them, so a
                // later return to Font.Default can restore them.
                defaultAffixTextTypeface = Control.AffixTypeface;
                defaultAffixFontTextSize = Control.AffixTextSize;
            }
            if(font == Font.Default) {
                Control.AffixTypeface = defaultAffixTextTypeface;
                // The saved default size is restored in pixels, while a custom font size is
                // applied in scaled pixels.
                Control.SetAffixTextSize(global::Android.Util.ComplexUnitType.Px, defaultAffixFontTextSize);
            } else {
                Control.AffixTypeface = font.ToTypeface();
                Control.SetAffixTextSize(global::Android.Util.ComplexUnitType.Sp, font.GetSize());
            }
            Element.NativeSizeChanged();
        }
        void UpdateAffixIndent() {
            // The indent from the theme style is applied in density-independent pixels and may
            // change the measured size.
            Control.SetAffixIndent((float)Element.DefaultThemeStyle.ActualAffixIndent, global::Android.Util.ComplexUnitType.Dip);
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
        void UpdateDownIconColor() {
            Control.DownIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, NumericEdit.DownIconColorProperty);
        }
        void UpdateUpIconColor() {
            Control.UpIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, NumericEdit.UpIconColorProperty);
        }

        void UpdateDisplayFormat() {
            // The display text provider is created once, bound to the manager, and kept on later
            // format changes.
            if(Control.DisplayTextFormatter == null)
                Control.DisplayTextFormatter = new DisplayTextNumericProvider(Element.Manager);
            Control.Format = Element.DisplayFormat;
        }
    }
}
