/*
 * Declares a chip control as a set of bindable properties for text, three icons (main, check and
 * remove), layout, font and per-state colours. Defaults include an 18 by 18 icon, a corner radius
 * of 16 and a font size of 14. Input arrives through the internal Send methods, which drop it
 * while the chip is disabled and otherwise turn it into the public Tap, DoubleTap, LongPress and
 * RemoveIconClicked events. SendTap also detects double taps itself by comparing each tap's time
 * with the last one. Changes to IsSelected raise SelectionChanged, and a new icon receives the
 * chip's binding context before the internal IconPropertyChanged is raised with the icon's kind.
 */
using System;
using DevExpress.Utils;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// A chip; its renderer's native chip draws its icon, check icon, text and remove icon and
    /// takes the touches. A tap raises Tap (LongPress comes from a renderer), a tap on the remove icon raises RemoveIconClicked, and a change of
    /// IsSelected raises SelectionChanged. Colours follow the state (disabled, selected); an unset
    /// state colour (DXColor.Default) falls back to the normal one.
    /// </summary>
    public class Chip : ContentView {
        /// <summary>
        /// Tags which icon property changed: Default for Icon, Check for CheckIcon and Remove for
        /// RemoveIcon, as mapped in the WhenChanged calls below.
        /// </summary>
        public enum IconType { Default, Check, Remove }
        /// <summary>
        /// T is the tag type, and this class uses it with IconType. PropertyName names a changed
        /// property inside the icon; OnIconChanged here passes null because the whole icon was
        /// replaced.
        /// </summary>
        public class IconPropertyChangedEventArgs<T> : EventArgs {
            public IconPropertyChangedEventArgs(T iconType, string propertyName) { IconType = iconType; PropertyName = propertyName; }
            public T IconType { get; }
            public string PropertyName { get; }
        }

        /// <summary>
        /// One registrar for the Chip type. Each Create call names a property through a lambda, and
        /// AsProperty ends the chain with the BindableProperty stored in the static field, so the
        /// CLR properties below only wrap GetValue and SetValue.
        /// </summary>
        static readonly BindableRegistrar<Chip> registrar = BindableRegistrar.New<Chip>();
        /// <summary>
        /// Text and the three icons default to null. A null icon is still reported through
        /// OnIconChanged but is not given a binding context.
        /// </summary>
        public static readonly BindableProperty TextProperty = registrar.Create(c => c.Text).WithDefaultValue(null).AsProperty();
        /// <summary>
        /// The three-argument WhenChanged form passes the old and new ImageSource, and
        /// OnIconChanged needs the new one to hand it the chip's binding context.
        /// </summary>
        public static readonly BindableProperty IconProperty = registrar.Create(c => c.Icon).WithDefaultValue(null)
            .WhenChanged((Chip c, ImageSource o, ImageSource n) => c.OnIconChanged(IconType.Default, o, n)).AsProperty();
        /// <summary>
        /// The starting icon geometry is an 18 by 18 size, rounded drawing and an IconIndent of 8.
        /// </summary>
        public static readonly BindableProperty IconSizeProperty = registrar.Create(c => c.IconSize).WithDefaultValue(new Size(18, 18)).AsProperty();
        public static readonly BindableProperty RoundedIconProperty = registrar.Create(c => c.RoundedIcon).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty IconIndentProperty = registrar.Create(c => c.IconIndent).WithDefaultValue(8d).AsProperty();
        /// <summary>
        /// IsSelected starts false, so a chip stays unselected until set. Each change runs
        /// OnIsSelectedChanged, which raises SelectionChanged.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty = registrar.Create(c => c.IsSelected).WithDefaultValue(false).WhenChanged(c => c.OnIsSelectedChanged()).AsProperty();
        /// <summary>
        /// Only the main icon is visible by default. The check and remove icons start hidden, and
        /// SendRemoveIconClicked ignores clicks while IsRemoveIconVisible is false.
        /// </summary>
        public static readonly BindableProperty IsIconVisibleProperty = registrar.Create(c => c.IsIconVisible).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty IsCheckIconVisibleProperty = registrar.Create(c => c.IsCheckIconVisible).WithDefaultValue(false).AsProperty();
        public static readonly BindableProperty IsRemoveIconVisibleProperty = registrar.Create(c => c.IsRemoveIconVisible).WithDefaultValue(false).AsProperty();
        public static readonly BindableProperty CheckIconProperty = registrar.Create(c => c.CheckIcon).WithDefaultValue(null)
            .WhenChanged((Chip c, ImageSource o, ImageSource n) => c.OnIconChanged(IconType.Check, o, n)).AsProperty();
        public static readonly BindableProperty RemoveIconProperty = registrar.Create(c => c.RemoveIcon).WithDefaultValue(null)
            .WhenChanged((Chip c, ImageSource o, ImageSource n) => c.OnIconChanged(IconType.Remove, o, n)).AsProperty();
        /// <summary>
        /// CornerRadius(16) sets all four corners to 16, and the border starts 1 unit thick.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty = registrar.Create(c => c.CornerRadius).WithDefaultValue(new CornerRadius(16)).AsProperty();
        public static readonly BindableProperty BorderThicknessProperty = registrar.Create(c => c.BorderThickness).WithDefaultValue(1d).AsProperty();
        public static readonly BindableProperty FontFamilyProperty = registrar.Create(c => c.FontFamily).WithDefaultValue(null).AsProperty();
        /// <summary>
        /// FontSize starts at 14. The FontSizeConverter on the CLR property lets XAML give named
        /// sizes as well as numbers.
        /// </summary>
        public static readonly BindableProperty FontSizeProperty = registrar.Create(c => c.FontSize).WithDefaultValue(14d).AsProperty();
        public static readonly BindableProperty FontAttributesProperty = registrar.Create(c => c.FontAttributes).WithDefaultValue(FontAttributes.None).AsProperty();
        /// <summary>
        /// The ripple effect is on by default.
        /// </summary>
        public static readonly BindableProperty UseRippleEffectProperty = registrar.Create(c => c.UseRippleEffect).WithDefaultValue(true).AsProperty();
        /// <summary>
        /// The icon and text are centred both ways by default.
        /// </summary>
        public static readonly BindableProperty HorizontalContentAlignmentProperty = registrar.Create(c => c.HorizontalContentAlignment).WithDefaultValue(TextAlignment.Center).AsProperty();
        public static readonly BindableProperty VerticalContentAlignmentProperty = registrar.Create(c => c.VerticalContentAlignment).WithDefaultValue(TextAlignment.Center).AsProperty();
        /// <summary>
        /// Every colour property from here down defaults to DXColor.Default rather than a real
        /// colour. The normal state has no background property of its own; the inherited
        /// BackgroundColor is used for that.
        /// </summary>
        public static readonly BindableProperty TextColorProperty = registrar.Create(c => c.TextColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty BorderColorProperty = registrar.Create(c => c.BorderColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty IconColorProperty = registrar.Create(c => c.IconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty CheckIconColorProperty = registrar.Create(c => c.CheckIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty RemoveIconColorProperty = registrar.Create(c => c.RemoveIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        /// <summary>
        /// Disabled colours cover six parts: background, text, border, icon, check icon and remove
        /// icon.
        /// </summary>
        public static readonly BindableProperty DisabledBackgroundColorProperty = registrar.Create(c => c.DisabledBackgroundColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty DisabledTextColorProperty = registrar.Create(c => c.DisabledTextColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty DisabledBorderColorProperty = registrar.Create(c => c.DisabledBorderColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty DisabledIconColorProperty = registrar.Create(c => c.DisabledIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty DisabledCheckIconColorProperty = registrar.Create(c => c.DisabledCheckIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty DisabledRemoveIconColorProperty = registrar.Create(c => c.DisabledRemoveIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        /// <summary>
        /// Pressed colours cover the same six parts as the disabled ones.
        /// </summary>
        public static readonly BindableProperty PressedBackgroundColorProperty = registrar.Create(c => c.PressedBackgroundColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty PressedTextColorProperty = registrar.Create(c => c.PressedTextColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty PressedBorderColorProperty = registrar.Create(c => c.PressedBorderColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty PressedIconColorProperty = registrar.Create(c => c.PressedIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty PressedCheckIconColorProperty = registrar.Create(c => c.PressedCheckIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty PressedRemoveIconColorProperty = registrar.Create(c => c.PressedRemoveIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        /// <summary>
        /// The selected and selected-disabled groups each have five entries: background, text,
        /// border, icon and remove icon.
        /// </summary>
        public static readonly BindableProperty SelectedBackgroundColorProperty = registrar.Create(c => c.SelectedBackgroundColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty SelectedTextColorProperty = registrar.Create(c => c.SelectedTextColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty SelectedBorderColorProperty = registrar.Create(c => c.SelectedBorderColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty SelectedIconColorProperty = registrar.Create(c => c.SelectedIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty SelectedRemoveIconColorProperty = registrar.Create(c => c.SelectedRemoveIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty SelectedDisabledBackgroundColorProperty = registrar.Create(c => c.SelectedDisabledBackgroundColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty SelectedDisabledTextColorProperty = registrar.Create(c => c.SelectedDisabledTextColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty SelectedDisabledBorderColorProperty = registrar.Create(c => c.SelectedDisabledBorderColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty SelectedDisabledIconColorProperty = registrar.Create(c => c.SelectedDisabledIconColor).WithDefaultValue(DXColor.Default).AsProperty();
        public static readonly BindableProperty SelectedDisabledRemoveIconColorProperty = registrar.Create(c => c.SelectedDisabledRemoveIconColor).WithDefaultValue(DXColor.Default).AsProperty();

        /// <summary>
        /// Time of the last tap that did not complete a double tap. It starts at MinValue, and
        /// SendTap resets it there after a double tap, so the next tap after either cannot count as
        /// a double.
        /// </summary>
        DateTime lastTap = DateTime.MinValue;

        /// <summary>
        /// The public events carry EventArgs.Empty, so handlers read the chip's own properties,
        /// such as IsSelected, to learn its state.
        /// </summary>
        public event EventHandler Tap;
        public event EventHandler DoubleTap;
        public event EventHandler LongPress;
        public event EventHandler RemoveIconClicked;
        public event EventHandler SelectionChanged;
        /// <summary>
        /// Internal icon notification. Its args give the icon kind and a null property name.
        /// </summary>
        internal event EventHandler<IconPropertyChangedEventArgs<IconType>> IconPropertyChanged;

        public Chip() {
            // Thickness(12, 6) puts 12 on the left and right and 6 on the top and bottom. Because
            // it is set in code, it replaces the property's default for every new chip.
            Padding = new Thickness(12, 6);
        }

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public ImageSource Icon { get => (ImageSource)GetValue(IconProperty); set => SetValue(IconProperty, value); }
        public Size IconSize { get => (Size)GetValue(IconSizeProperty); set => SetValue(IconSizeProperty, value); }
        public bool RoundedIcon { get => (bool)GetValue(RoundedIconProperty); set => SetValue(RoundedIconProperty, value); }
        public double IconIndent { get => (double)GetValue(IconIndentProperty); set => SetValue(IconIndentProperty, value); }
        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
        public bool IsIconVisible { get => (bool)GetValue(IsIconVisibleProperty); set => SetValue(IsIconVisibleProperty, value); }
        public bool IsCheckIconVisible { get => (bool)GetValue(IsCheckIconVisibleProperty); set => SetValue(IsCheckIconVisibleProperty, value); }
        public bool IsRemoveIconVisible { get => (bool)GetValue(IsRemoveIconVisibleProperty); set => SetValue(IsRemoveIconVisibleProperty, value); }
        public ImageSource CheckIcon { get => (ImageSource)GetValue(CheckIconProperty); set => SetValue(CheckIconProperty, value); }
        public ImageSource RemoveIcon { get => (ImageSource)GetValue(RemoveIconProperty); set => SetValue(RemoveIconProperty, value); }
        public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
        public double BorderThickness { get => (double)GetValue(BorderThicknessProperty); set => SetValue(BorderThicknessProperty, value); }
        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
        public bool UseRippleEffect { get => (bool)GetValue(UseRippleEffectProperty); set => SetValue(UseRippleEffectProperty, value); }
        /// <summary>Where the icon and text sit in a chip wider or taller than they need.</summary>
        public TextAlignment HorizontalContentAlignment { get => (TextAlignment)GetValue(HorizontalContentAlignmentProperty); set => SetValue(HorizontalContentAlignmentProperty, value); }
        public TextAlignment VerticalContentAlignment { get => (TextAlignment)GetValue(VerticalContentAlignmentProperty); set => SetValue(VerticalContentAlignmentProperty, value); }
        /// <summary>
        /// Built on first read from this chip and cached in the field below, so every later read
        /// returns the same ChipStyle.
        /// </summary>
        internal Themes.ChipStyle DefaultThemeStyle { get { return defaultThemeStyle ?? (defaultThemeStyle = new Themes.ChipStyle(this)); } }
        Themes.ChipStyle defaultThemeStyle;
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
        public Color IconColor { get => (Color)GetValue(IconColorProperty); set => SetValue(IconColorProperty, value); }
        public Color CheckIconColor { get => (Color)GetValue(CheckIconColorProperty); set => SetValue(CheckIconColorProperty, value); }
        public Color RemoveIconColor { get => (Color)GetValue(RemoveIconColorProperty); set => SetValue(RemoveIconColorProperty, value); }
        public Color DisabledBackgroundColor { get => (Color)GetValue(DisabledBackgroundColorProperty); set => SetValue(DisabledBackgroundColorProperty, value); }
        public Color DisabledTextColor { get => (Color)GetValue(DisabledTextColorProperty); set => SetValue(DisabledTextColorProperty, value); }
        public Color DisabledBorderColor { get => (Color)GetValue(DisabledBorderColorProperty); set => SetValue(DisabledBorderColorProperty, value); }
        public Color DisabledIconColor { get => (Color)GetValue(DisabledIconColorProperty); set => SetValue(DisabledIconColorProperty, value); }
        public Color DisabledCheckIconColor { get => (Color)GetValue(DisabledCheckIconColorProperty); set => SetValue(DisabledCheckIconColorProperty, value); }
        public Color DisabledRemoveIconColor { get => (Color)GetValue(DisabledRemoveIconColorProperty); set => SetValue(DisabledRemoveIconColorProperty, value); }
        public Color PressedBackgroundColor { get => (Color)GetValue(PressedBackgroundColorProperty); set => SetValue(PressedBackgroundColorProperty, value); }
        public Color PressedTextColor { get => (Color)GetValue(PressedTextColorProperty); set => SetValue(PressedTextColorProperty, value); }
        public Color PressedBorderColor { get => (Color)GetValue(PressedBorderColorProperty); set => SetValue(PressedBorderColorProperty, value); }
        public Color PressedIconColor { get => (Color)GetValue(PressedIconColorProperty); set => SetValue(PressedIconColorProperty, value); }
        public Color PressedCheckIconColor { get => (Color)GetValue(PressedCheckIconColorProperty); set => SetValue(PressedCheckIconColorProperty, value); }
        public Color PressedRemoveIconColor { get => (Color)GetValue(PressedRemoveIconColorProperty); set => SetValue(PressedRemoveIconColorProperty, value); }
        public Color SelectedBackgroundColor { get => (Color)GetValue(SelectedBackgroundColorProperty); set => SetValue(SelectedBackgroundColorProperty, value); }
        public Color SelectedTextColor { get => (Color)GetValue(SelectedTextColorProperty); set => SetValue(SelectedTextColorProperty, value); }
        public Color SelectedBorderColor { get => (Color)GetValue(SelectedBorderColorProperty); set => SetValue(SelectedBorderColorProperty, value); }
        public Color SelectedIconColor { get => (Color)GetValue(SelectedIconColorProperty); set => SetValue(SelectedIconColorProperty, value); }
        public Color SelectedRemoveIconColor { get => (Color)GetValue(SelectedRemoveIconColorProperty); set => SetValue(SelectedRemoveIconColorProperty, value); }
        public Color SelectedDisabledBackgroundColor { get => (Color)GetValue(SelectedDisabledBackgroundColorProperty); set => SetValue(SelectedDisabledBackgroundColorProperty, value); }
        public Color SelectedDisabledTextColor { get => (Color)GetValue(SelectedDisabledTextColorProperty); set => SetValue(SelectedDisabledTextColorProperty, value); }
        public Color SelectedDisabledBorderColor { get => (Color)GetValue(SelectedDisabledBorderColorProperty); set => SetValue(SelectedDisabledBorderColorProperty, value); }
        public Color SelectedDisabledIconColor { get => (Color)GetValue(SelectedDisabledIconColorProperty); set => SetValue(SelectedDisabledIconColorProperty, value); }
        public Color SelectedDisabledRemoveIconColor { get => (Color)GetValue(SelectedDisabledRemoveIconColorProperty); set => SetValue(SelectedDisabledRemoveIconColorProperty, value); }

        /// <summary>What a tap does: raises Tap, and DoubleTap when it follows another within 300 ms.</summary>
        internal void SendTap() {
            // Disabled chips ignore taps entirely and leave lastTap unchanged, so a tap made while
            // disabled does not count toward a later double tap.
            if(!IsEnabled) return;
            // UtcNow is used for the interval, so daylight-saving shifts of local time do not
            // change how far apart two taps appear.
            var now = DateTime.UtcNow;
            // For example, taps at 0 ms and 200 ms give 200 < 300, which is a double, while taps
            // at 0 ms and 300 ms give exactly 300, which is not. The first tap ever is measured
            // against MinValue, a span of years, so it is never a double.
            bool isDouble = (now - lastTap).TotalMilliseconds < 300;
            // After a double, the reference resets to MinValue so that a third quick tap starts a
            // new pair. Taps at 0, 200 and 350 ms raise Tap three times but DoubleTap only at 200
            // ms, and the 350 ms tap becomes the new reference.
            lastTap = isDouble ? DateTime.MinValue : now;
            // Tap fires for both taps of a pair, and on the second tap it fires before DoubleTap,
            // so Tap handlers see every tap, including those that complete a double.
            Tap?.Invoke(this, EventArgs.Empty);
            if(isDouble)
                DoubleTap?.Invoke(this, EventArgs.Empty);
        }
        internal void SendDoubleTap() {
            // A direct double-tap entry point: it raises only DoubleTap, without Tap, and leaves
            // lastTap untouched, so it does not affect SendTap's own double-tap detection.
            if(IsEnabled) DoubleTap?.Invoke(this, EventArgs.Empty);
        }
        internal void SendLongPress() {
            // LongPress is raised only through this method and only while the chip is enabled. It
            // does not touch lastTap.
            if(IsEnabled) LongPress?.Invoke(this, EventArgs.Empty);
        }
        internal void SendRemoveIconClicked() {
            // Both conditions must hold. Clicks are dropped while the chip is disabled and also
            // while the remove icon is hidden, so a report for a hidden icon raises nothing.
            if(IsEnabled && IsRemoveIconVisible) RemoveIconClicked?.Invoke(this, EventArgs.Empty);
        }

        void OnIsSelectedChanged() {
            // Called from the IsSelected property callback. SelectionChanged does not carry the
            // new value, so handlers read IsSelected.
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        void OnIconChanged(IconType iconType, ImageSource oldIcon, ImageSource newIcon) {
            // The new icon receives the chip's current BindingContext through
            // SetInheritedBindingContext, so bindings on the ImageSource resolve against the
            // chip's data. The old icon is left as it is.
            if(newIcon != null)
                SetInheritedBindingContext(newIcon, BindingContext);
            // PropertyName is null because the whole icon was replaced, and listeners learn which
            // icon changed from iconType.
            IconPropertyChanged?.Invoke(this, new IconPropertyChangedEventArgs<IconType>(iconType, null));
        }
    }
}
