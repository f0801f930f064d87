/*
 * Keeps an Android native SimpleButton in step with a Xamarin.Forms SimpleButton element. Connect
 * attaches listeners and then calls UpdateAll, which pushes every property to the native control
 * between BeginInit and EndInit. After that, UpdateValue sends each changed property name to its
 * matching Update method. Most visual values come from the element's DefaultThemeStyle "Actual"
 * values rather than from the raw element properties. Updates that can change the measured size
 * end with Element.NativeSizeChanged. The icon loads asynchronously behind a request counter, and
 * the font logic remembers the native control's original typeface and size so they can be
 * restored.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Editors.Android;
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AColor = Android.Graphics.Color;
using DevExpress.XamarinForms.Editors.Wrappers.Buttons;


namespace DevExpress.XamarinForms.Editors.Wrappers {
    class SimpleButtonWrapper : BaseWrapper<SimpleButton, Xamarin.Android.Editors.SimpleButton> {
        /// <summary>
        /// Zero means the native default size has not been captured yet; Setup resets it to zero.
        /// The value is read from Control.TextSize, so it is in pixels and is restored with the Px
        /// unit.
        /// </summary>
        float defaultTextSize;
        Typeface defaultTypeface;
        /// <summary>
        /// Incremented on every UpdateIcon call so a finished async load can tell whether a newer
        /// icon change replaced it.
        /// </summary>
        int iconRequest;

        void UpdateText() {
            Control.Text = Element.Text;
            Element.NativeSizeChanged();
        }
        void UpdateIcon() {
            // Example: call A takes request 1, then call B takes request 2 before A's drawable
            // arrives. A's callback compares 1 with 2 and drops its result, so only B's icon is
            // applied.
            var request = ++iconRequest;
            // A null icon is cleared here. Because the next condition is also false, the else
            // branch clears it again and raises NativeSizeChanged a second time.
            if (Element.Icon == null) {
                Control.Icon = null;
                Element.NativeSizeChanged();
            }

            // When IconVisible is false the native icon is removed even if Icon is set. Switching
            // IconVisible back to true starts a fresh load.
            if (Element.IconVisible && Element.Icon != null) {
                // The drawable is loaded off the UI thread. The result is applied later on the
                // main thread, and only if no newer icon change has happened since it started.
                Task.Factory.StartNew(async () => {
                    var drawable = await DevExpress.XamarinForms.Core.Android.ImageConverter.ToDrawableAsync(Element.Icon);
                    var icon = drawable;
                    Device.BeginInvokeOnMainThread(() => {
                        // Besides the request check, the write is skipped when the control is gone
                        // or its Java peer handle is zero, so a late callback does not touch a
                        // released view.
                        if (request == iconRequest && Control != null && Control.Handle != System.IntPtr.Zero) {
                            Control.Icon = icon;
                            Element.NativeSizeChanged();
                        }
                    });
                }).ConfigureAwait(false);
            }
            else {
                Control.Icon = null;
                Element.NativeSizeChanged();
            }
        }
        /// <summary>
        /// A non-null Forms view is given a renderer created with the wrapper's Android context and
        /// wrapped in a RendererContainer that becomes the native ContentView. Null removes the
        /// content view, and the size is re-notified in both cases.
        /// </summary>
        void UpdateContent() {
            var formsContent = Element.Content;
            var androidContext = Context;
            if (formsContent != null) {
                var contentRenderer = Platform.CreateRendererWithContext(formsContent, androidContext);
                var rendererContainer = new Android.RendererContainer(androidContext, contentRenderer);
                Control.ContentView = rendererContainer;
            }
            else {
                Control.ContentView = null;
            }
            Element.NativeSizeChanged();
        }
        void UpdateCornerMode() => Control.CornerMode = Android.ToNativeConverters.ToAndroid(Element.CornerMode);
        /// <summary>
        /// Returns silently when the wrapper is not attached to both a native control and an
        /// element.
        /// </summary>
        void UpdateBackgroundColor() {
            if (Control == null || Element == null)
                return;
            Control.SetBackgroundColor(Element.DefaultThemeStyle.ActualBackgroundColor.ToAndroid());
        }
        void UpdatePressedBackgroundColor() {
            if (Control == null || Element == null)
                return;
            // Unlike most colors here, the pressed background is read straight from the element
            // instead of from DefaultThemeStyle.
            var value = Element.PressedBackgroundColor;
            Control.PressedBackgroundColor = (value == DevExpress.Utils.DXColor.Transparent) ? Utils.DXColor.Transparent.ToAndroid() : value.ToAndroid();
        }
        void UpdateDisabledBackgroundColor() => Control.DisabledBackgroundColor = Element.DefaultThemeStyle.ActualDisabledBackgroundColor.ToAndroid();
        void UpdateTextColor() => Control.TextColor = Element.DefaultThemeStyle.ActualTextColor.ToAndroid();
        void UpdatePressedTextColor() => Control.PressedTextColor = Element.DefaultThemeStyle.ActualPressedTextColor.ToAndroid();
        void UpdateDisabledTextColor() => Control.DisabledTextColor = Element.DefaultThemeStyle.ActualDisabledTextColor.ToAndroid();
        /// <summary>
        /// Icon colors go through ToAndroidIconColorDX instead of ToAndroid. The pressed and
        /// disabled icon colors below read the element directly, not the theme style.
        /// </summary>
        void UpdateIconColor() => Control.IconColor = Element.DefaultThemeStyle.ActualIconColor.ToAndroidIconColorDX();
        void UpdatePressedIconColor() => Control.PressedIconColor = Element.PressedIconColor.ToAndroidIconColorDX();
        void UpdateDisabledIconColor() => Control.DisabledIconColor = Element.DisabledIconColor.ToAndroidIconColorDX();
        void UpdateBorderColor() => Control.BorderColor = Element.DefaultThemeStyle.ActualBorderColor.ToAndroid();
        void UpdatePressedBorderColor() => Control.PressedBorderColor = Element.DefaultThemeStyle.ActualPressedBorderColor.ToAndroid();
        void UpdateDisabledBorderColor() => Control.DisabledBorderColor = Element.DefaultThemeStyle.ActualDisabledBorderColor.ToAndroid();

        /// <summary>
        /// Each corner is set separately in dips, with the double values narrowed to float.
        /// </summary>
        void UpdateCornerRadius() {
            var cornerRadius = Element.DefaultThemeStyle.ActualCornerRadius;
            Control.SetTopLeftCornerRadius(ComplexUnitType.Dip, (float)cornerRadius.TopLeft);
            Control.SetTopRightCornerRadius(ComplexUnitType.Dip, (float)cornerRadius.TopRight);
            Control.SetBottomLeftCornerRadius(ComplexUnitType.Dip, (float)cornerRadius.BottomLeft);
            Control.SetBottomRightCornerRadius(ComplexUnitType.Dip, (float)cornerRadius.BottomRight);
        }
        void UpdateBorderWidth() => Control.SetBorderThickness(ComplexUnitType.Dip, (float)Element.DefaultThemeStyle.ActualBorderThickness);

        /// <summary>
        /// Padding is passed in dips in left, top, right, bottom order and affects the measured
        /// size.
        /// </summary>
        void UpdatePadding() {
            var padding = Element.DefaultThemeStyle.ActualPadding;
            Control.SetPadding(ComplexUnitType.Dip, (float)padding.Left, (float)padding.Top, (float)padding.Right, (float)padding.Bottom);
            Element.NativeSizeChanged();
        }
        void UpdateIconIndent() {
            Control.SetIconIndent(ComplexUnitType.Dip, (float)Element.DefaultThemeStyle.ActualIconIndent);
            Element.NativeSizeChanged();
        }
        /// <summary>
        /// Only Left and Right are mapped. Any other value leaves the native IconPosition
        /// unchanged, but the size change is still reported.
        /// </summary>
        void UpdateIconHorizontalPosition() {
            switch (Element.IconHorizontalPosition) {
                case IconHorizontalPosition.Left:
                    Control.IconPosition = SimpleButtonIconPosition.Start;
                    break;
                case IconHorizontalPosition.Right:
                    Control.IconPosition = SimpleButtonIconPosition.End;
                    break;
            }
            Element.NativeSizeChanged();
        }

        /// <summary>
        /// Start and End map directly, and any other alignment falls back to Center. The vertical
        /// mapping below follows the same rule.
        /// </summary>
        void UpdateContentHorizontalAlignment() {
            switch (Element.HorizontalContentAlignment) {
                case global::Xamarin.Forms.TextAlignment.Start:
                    Control.HorizontalContentAlignment = SimpleButtonContentAlignment.Start;
                    break;
                case global::Xamarin.Forms.TextAlignment.End:
                    Control.HorizontalContentAlignment = SimpleButtonContentAlignment.End;
                    break;
                default:
                    Control.HorizontalContentAlignment = SimpleButtonContentAlignment.Center;
                    break;
            }
        }
        void UpdateContentVerticalAlignment() {
            switch (Element.VerticalContentAlignment) {
                case global::Xamarin.Forms.TextAlignment.Start:
                    Control.VerticalContentAlignment = SimpleButtonContentAlignment.Start;
                    break;
                case global::Xamarin.Forms.TextAlignment.End:
                    Control.VerticalContentAlignment = SimpleButtonContentAlignment.End;
                    break;
                default:
                    Control.VerticalContentAlignment = SimpleButtonContentAlignment.Center;
                    break;
            }
        }
        /// <summary>
        /// Builds the font from the element's attributes plus the theme's family and size, then
        /// applies it to the native control.
        /// </summary>
        void UpdateFont() {
            var formsFont = Core.FontBuilder.CreateFont(Element.FontAttributes, Element.DefaultThemeStyle.ActualFontFamily, Element.DefaultThemeStyle.ActualFontSize);
            // While the font is the default and nothing has been captured, the native control
            // keeps its own styling untouched.
            if (formsFont == Font.Default && defaultTextSize == 0)
                return;
            // The first non-default font captures the native typeface and size before overwriting
            // them, so a later return to the default can restore them.
            if (defaultTextSize == 0) {
                defaultTypeface = Control.Typeface;
                defaultTextSize = Control.TextSize;
            }
            // Example: a bold font is set, which captures the native values, and later the
            // attributes go back to none. The font equals Font.Default again, so the captured
            // typeface and pixel size are put back.
            if (formsFont == Font.Default) {
                Control.Typeface = defaultTypeface;
                Control.SetTextSize(ComplexUnitType.Px, defaultTextSize);
            }
            else {
                Control.Typeface = formsFont.ToTypeface();
                // Forms font sizes are applied in scaled pixels, unlike the captured default,
                // which is in raw pixels.
                Control.SetTextSize(ComplexUnitType.Sp, formsFont.GetSize());
            }
            Element.NativeSizeChanged();
        }
        void UpdateShowShadow() {
            Control.ShowShadow = Element.DefaultThemeStyle.ActualShowShadow;
        }
        void UpdateUseRippleEffect() {
            Control.UseRippleEffect = Element.UseRippleEffect;
        }

        /// <summary>
        /// The base update runs first. All native property writes are then bracketed by BeginInit
        /// and EndInit.
        /// </summary>
        public override void UpdateAll() {
            base.UpdateAll();

            Control.BeginInit();

            UpdateText();
            UpdateIcon();
            UpdateContent();
            UpdateCornerMode();
            UpdateBackgroundColor();
            UpdatePressedBackgroundColor();
            UpdateDisabledBackgroundColor();
            UpdateTextColor();
            UpdatePressedTextColor();
            UpdateDisabledTextColor();
            UpdateIconColor();
            UpdatePressedIconColor();
            UpdateDisabledIconColor();
            UpdateBorderColor();
            UpdatePressedBorderColor();
            UpdateDisabledBorderColor();
            UpdateCornerRadius();
            UpdateBorderWidth();
            UpdatePadding();
            UpdateIconIndent();
            UpdateIconHorizontalPosition();
            UpdateContentHorizontalAlignment();
            UpdateContentVerticalAlignment();
            UpdateFont();
            UpdateShowShadow();
            UpdateUseRippleEffect();

            Control.EndInit();
        }
        /// <summary>
        /// Each changed property name is routed to the Update method that reads it. Icon and
        /// IconVisible share the icon reload, and the three font properties share UpdateFont.
        /// </summary>
        public override void UpdateValue(string property) {
            switch (property) {
                case nameof(SimpleButton.Text):
                    UpdateText();
                    break;
                case nameof(SimpleButton.Icon):
                case nameof(SimpleButton.IconVisible):
                    UpdateIcon();
                    break;
                case nameof(SimpleButton.Content):
                    UpdateContent();
                    break;
                case nameof(SimpleButton.CornerMode):
                    UpdateCornerMode();
                    break;
                // BackgroundColor is matched by a literal string rather than nameof.
                case "BackgroundColor":
                    UpdateBackgroundColor();
                    break;
                case nameof(SimpleButton.PressedBackgroundColor):
                    UpdatePressedBackgroundColor();
                    break;
                case nameof(SimpleButton.DisabledBackgroundColor):
                    UpdateDisabledBackgroundColor();
                    break;
                case nameof(SimpleButton.TextColor):
                    UpdateTextColor();
                    break;
                case nameof(SimpleButton.PressedTextColor):
                    UpdatePressedTextColor();
                    break;
                case nameof(SimpleButton.DisabledTextColor):
                    UpdateDisabledTextColor();
                    break;
                case nameof(SimpleButton.IconColor):
                    UpdateIconColor();
                    break;
                case nameof(SimpleButton.PressedIconColor):
                    UpdatePressedIconColor();
                    break;
                case nameof(SimpleButton.DisabledIconColor):
                    UpdateDisabledIconColor();
                    break;
                case nameof(SimpleButton.BorderColor):
                    UpdateBorderColor();
                    break;
                case nameof(SimpleButton.CornerRadius):
                    UpdateCornerRadius();
                    break;
                case nameof(SimpleButton.PressedBorderColor):
                    UpdatePressedBorderColor();
                    break;
                case nameof(SimpleButton.DisabledBorderColor):
                    UpdateDisabledBorderColor();
                    break;
                case nameof(SimpleButton.IconHorizontalPosition):
                    UpdateIconHorizontalPosition();
                    break;
                case nameof(SimpleButton.BorderThickness):
                    UpdateBorderWidth();
                    break;
                case nameof(SimpleButton.Padding):
                    UpdatePadding();
                    break;
                case nameof(SimpleButton.IconIndent):
                    UpdateIconIndent();
                    break;
                case nameof(SimpleButton.FontAttributes):
                case nameof(SimpleButton.FontFamily):
                case nameof(SimpleButton.FontSize):
                    UpdateFont();
                    break;
                case nameof(SimpleButton.ShowShadow):
                    UpdateShowShadow();
                    break;
                case nameof(SimpleButton.UseRippleEffect):
                    UpdateUseRippleEffect();
                    break;
                case nameof(SimpleButton.HorizontalContentAlignment):
                    UpdateContentHorizontalAlignment();
                    break;
                case nameof(SimpleButton.VerticalContentAlignment):
                    UpdateContentVerticalAlignment();
                    break;
                // Names this wrapper does not handle are passed on to the base wrapper.
                default:
                    base.UpdateValue(property);
                    break;
            }
        }

        /// <summary>
        /// Raised by the element through IconPropertyChanged; the sender and arguments are ignored
        /// and the icon is reloaded in full.
        /// </summary>
        void OnIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            UpdateIcon();
        }
        /// <summary>
        /// Resetting defaultTextSize makes the next non-default font capture the native defaults
        /// again. Turning off clip-to-padding and clip-children lets content draw into the padding
        /// area and outside child bounds.
        /// </summary>
        public override void Setup() {
            base.Setup();
            defaultTextSize = 0;
            Control.SetClipToPadding(false);
            Control.SetClipChildren(false);
        }
        public override Xamarin.Android.Editors.SimpleButton CreateNativeView() => new Xamarin.Android.Editors.SimpleButton(Context);

        /// <summary>
        /// Both listeners are given the element so native clicks and touches can reach it.
        /// UpdateAll runs last so the native control matches the element once hookup is complete.
        /// </summary>
        public override void Connect() {
            base.Connect();
            Control.SetOnClickListener(new OnClickListener(Element));
            Control.SetOnTouchListener(new OnTouchListener(Element));
            Element.IconPropertyChanged += OnIconPropertyChanged;
            UpdateAll();
        }
        /// <summary>
        /// Undoes Connect: the listeners are cleared with null, and the icon handler is removed so
        /// the element no longer calls into this wrapper.
        /// </summary>
        public override void Disconnect() {
            base.Disconnect();
            Control.SetOnClickListener(null);
            Control.SetOnTouchListener(null);
            Element.IconPropertyChanged -= OnIconPropertyChanged;
        }
    }
}
