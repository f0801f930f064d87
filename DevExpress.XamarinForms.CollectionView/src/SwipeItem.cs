/*
 * Swipe action view built from an Image and a Label placed side by side in an internal horizontal
 * StackLayout. Each bindable property's change callback pushes its value straight into that image
 * or label. Font values fall back to the default swipe item text style when the matching local
 * property was never set. Later style changes reach the label through a PropertyChanged
 * subscription made in the constructor. The swipe item passes its parent and binding context on to
 * the internal layout.
 */
using Xamarin.Forms;
using DevExpress.XamarinForms.CollectionView.Themes;
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Core.Internal;
using System.Linq.Expressions;
using DevExpress.XamarinForms.CollectionView.Internal;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XamarinForms.CollectionView {
    public class SwipeItem : SwipeItemBase {
        public static readonly BindableProperty ImageProperty =
            BindingUtils.Instance.CreateBindableProperty((SwipeItem o) => o.Image, default(ImageSource), BindingMode.OneWay, null, OnImageChanged);

        public static readonly BindableProperty CaptionProperty =
            BindingUtils.Instance.CreateBindableProperty((SwipeItem o) => o.Caption, default(string), BindingMode.OneWay, null, OnTextChanged);

        public static readonly BindableProperty FontColorProperty =
            BindingUtils.Instance.CreateBindableProperty((SwipeItem o) => o.FontColor, DXColor.Default, BindingMode.OneWay, null, OnFontColorChanged);

        public static readonly BindableProperty FontAttributesProperty =
            BindingUtils.Instance.CreateBindableProperty((SwipeItem o) => o.FontAttributes, FontAttributes.None, BindingMode.OneWay, null, OnFontAttributesChanged);

        public static readonly BindableProperty FontFamilyProperty =
            BindingUtils.Instance.CreateBindableProperty((SwipeItem o) => o.FontFamily, default(string), BindingMode.OneWay, null, OnFontFamilyChanged);

        /// <summary>
        /// When no default text style exists, ActualFontSize returns this property directly, so the
        /// -1 default is what the label then receives.
        /// </summary>
        public static readonly BindableProperty FontSizeProperty =
            BindingUtils.Instance.CreateBindableProperty((SwipeItem o) => o.FontSize, -1d, BindingMode.OneWay, null, OnFontSizeChanged);

        /// <summary>
        /// The visual content of the item, holding the image first and the label second.
        /// </summary>
        internal StackLayout InternalView { get; } = new StackLayout();

        /// <summary>
        /// Property-changed callbacks do not fire for default values, so after
        /// ThemeManager.Initialize the label's font is seeded explicitly from the Actual* values;
        /// without this an item with no font properties set would ignore the style.
        /// </summary>
        public SwipeItem() {
            SetInternalViewSettings();
            InternalView.Children.Add(image);
            InternalView.Children.Add(label);
            ThemeManager.Initialize(this);

            UpdateFontColor(ActualFontColor);
            UpdateFontAttributes(ActualFontAttributes);
            UpdateFontFamily(ActualFontFamily);
            UpdateFontSize(ActualFontSize);
            // Only a style present at construction is subscribed to; if none exists here, later
            // style changes are not observed.
            if(DefaultTextStyle != null) {
                DefaultTextStyle.PropertyChanged += OnTextStylePropertyChanged;
            }
        }

        public string Caption {
            get { return (string)GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }

        public ImageSource Image {
            get { return (ImageSource)GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }

        public Color FontColor {
            get { return (Color)GetValue(FontColorProperty); }
            set { SetValue(FontColorProperty, value); }
        }

        public FontAttributes FontAttributes {
            get { return (FontAttributes)GetValue(FontAttributesProperty); }
            set { SetValue(FontAttributesProperty, value); }
        }

        public string FontFamily {
            get { return (string)GetValue(FontFamilyProperty); }
            set { SetValue(FontFamilyProperty, value); }
        }

        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double FontSize {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        TextStyle DefaultTextStyle => DefaultSwipeItemStyle.TextStyle;

        /// <summary>
        /// Each Actual* value prefers the local property and uses the style value only when the
        /// property was never set and a style exists; for example, with FontColor unset and a red
        /// style Color the label gets red, while FontColor set to blue gives blue.
        /// </summary>
        Color ActualFontColor => !IsSet(FontColorProperty) && (DefaultTextStyle != null) ? DefaultTextStyle.Color : FontColor;
        FontAttributes ActualFontAttributes => !IsSet(FontAttributesProperty) && (DefaultTextStyle != null) ? DefaultTextStyle.FontAttributes : FontAttributes;
        string ActualFontFamily => !IsSet(FontFamilyProperty) && (DefaultTextStyle != null) ? DefaultTextStyle.FontFamily : FontFamily;
        double ActualFontSize => !IsSet(FontSizeProperty) && (DefaultTextStyle != null) ? DefaultTextStyle.FontSize : FontSize;

        Image image = new Image();
        Label label = new Label();

        void UpdateText(string text) {
            label.Text = text;
        }
        void UpdateFontColor(Color color) {
            label.TextColor = color;
        }
        void UpdateFontSize(double size) {
            label.FontSize = size;
        }
        void UpdateFontAttributes(FontAttributes attributes) {
            label.FontAttributes = attributes;
        }
        void UpdateFontFamily(string fontFamily) {
            label.FontFamily = fontFamily;
        }
        void UpdateImage(ImageSource img) {
            image.Source = img;
        }
        /// <summary>
        /// Pads the stack by 10 on every side, centers it vertically and lets it fill and expand
        /// horizontally; the label is centered vertically beside the image.
        /// </summary>
        void SetInternalViewSettings() {
            InternalView.Padding = 10;
            InternalView.Orientation = StackOrientation.Horizontal;
            var centeringOptions = new LayoutOptions { Alignment = LayoutAlignment.Center };
            var expandingOptions = new LayoutOptions { Alignment = LayoutAlignment.Fill, Expands = true };

            InternalView.VerticalOptions = centeringOptions;
            InternalView.HorizontalOptions = expandingOptions;

            label.VerticalOptions = centeringOptions;
        }
        /// <summary>
        /// The binding context is pushed into InternalView as an inherited context, so bindings on
        /// the internal views resolve against the swipe item's data.
        /// </summary>
        protected override void OnBindingContextChanged() {
            BindableObject.SetInheritedBindingContext(InternalView, BindingContext);
            base.OnBindingContextChanged();
        }
        /// <summary>
        /// Attaches InternalView beneath this item in the element tree once the item itself has a
        /// parent.
        /// </summary>
        protected override void OnParentSet() {
            base.OnParentSet();
            InternalView.Parent = this;
        }
        /// <summary>
        /// Only the four font-related style properties are handled, and each one recomputes its
        /// Actual* value, so a locally set property keeps priority over the changed style value.
        /// </summary>
        private void OnTextStylePropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case nameof(TextStyle.FontSize):
                    UpdateFontSize(ActualFontSize);
                    break;
                case nameof(TextStyle.FontAttributes):
                    UpdateFontAttributes(ActualFontAttributes);
                    break;
                case nameof(TextStyle.FontFamily):
                    UpdateFontFamily(ActualFontFamily);
                    break;
                case nameof(TextStyle.Color):
                    UpdateFontColor(ActualFontColor);
                    break;
            }
        }
        /// <summary>
        /// Reads Caption rather than newValue; both hold the value just set.
        /// </summary>
        private static void OnTextChanged(BindableObject bindable, object oldValue, object newValue) {
            var swipeItem = (SwipeItem)bindable;
            swipeItem.UpdateText(swipeItem.Caption);
        }
        private static void OnImageChanged(BindableObject bindable, object oldValue, object newValue) {
            ((SwipeItem)bindable).UpdateImage((ImageSource)newValue);
        }
        /// <summary>
        /// A local assignment marks the property as set, so writing newValue directly gives the
        /// same result ActualFontColor would; the other font callbacks below follow the same
        /// pattern.
        /// </summary>
        private static void OnFontColorChanged(BindableObject bindable, object oldValue, object newValue) {
            ((SwipeItem)bindable).UpdateFontColor((Color)newValue);
        }
        private static void OnFontAttributesChanged(BindableObject bindable, object oldValue, object newValue) {
            ((SwipeItem)bindable).UpdateFontAttributes((FontAttributes)newValue);
        }
        private static void OnFontSizeChanged(BindableObject bindable, object oldValue, object newValue) {
            ((SwipeItem)bindable).UpdateFontSize((double)newValue);
        }
        private static void OnFontFamilyChanged(BindableObject bindable, object oldValue, object newValue) {
            ((SwipeItem)bindable).UpdateFontFamily((string)newValue);
        }
    }
}
