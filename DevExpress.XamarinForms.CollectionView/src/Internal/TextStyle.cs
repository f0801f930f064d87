/*
 * Defines bindable text appearance settings for list elements: color, font attributes, font family
 * and font size, each backed by a static BindableProperty. ApplyProperties overlays another
 * TextStyle onto this one property by property, and Clone produces a separate instance with the
 * same four values.
 */
using DevExpress.Utils;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using System.ComponentModel;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView.Internal {
    public class TextStyle : ListViewElementStyle {
        public static readonly BindableProperty ColorProperty;
        public static readonly BindableProperty FontAttributesProperty;
        public static readonly BindableProperty FontFamilyProperty;
        public static readonly BindableProperty FontSizeProperty;

        /// <summary>
        /// The defaults are DXColor.Default, FontAttributes.None, a null family and a font size of
        /// -1, all with two-way binding.
        /// </summary>
        static TextStyle() {
            ColorProperty = BindingUtils.Instance.CreateBindableProperty<TextStyle, Color>(o => o.Color, DXColor.Default, BindingMode.TwoWay);
            FontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<TextStyle, FontAttributes>(o => o.FontAttributes, FontAttributes.None, BindingMode.TwoWay);
            FontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<TextStyle, string>(o => o.FontFamily, null, BindingMode.TwoWay);
            FontSizeProperty = BindingUtils.Instance.CreateBindableProperty<TextStyle, double>(o => o.FontSize, -1d, BindingMode.TwoWay);
        }

        public TextStyle() {
        }

        public Color Color {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        public FontAttributes FontAttributes {
            get { return (FontAttributes)GetValue(FontAttributesProperty); }
            set { SetValue(FontAttributesProperty, value); }
        }

        public string FontFamily {
            get { return (string)GetValue(FontFamilyProperty); }
            set { SetValue(FontFamilyProperty, value); }
        }

        /// <summary>
        /// The converter lets XAML give the size as a named size such as Large, as well as a
        /// number.
        /// </summary>
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double FontSize {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        /// <summary>
        /// A null argument, or one of another type, leaves this style unchanged. Otherwise only
        /// properties the source set explicitly are copied, so its defaults never overwrite values
        /// here.
        /// </summary>
        protected internal override void ApplyProperties(ListViewElementStyle style) {
            TextStyle textStyle = style as TextStyle;
            if(textStyle is null)
                return;
            if(textStyle.IsSet(ColorProperty))
                Color = textStyle.Color;
            if(textStyle.IsSet(FontAttributesProperty))
                FontAttributes = textStyle.FontAttributes;
            if(textStyle.IsSet(FontFamilyProperty))
                FontFamily = textStyle.FontFamily;
            if(textStyle.IsSet(FontSizeProperty))
                FontSize = textStyle.FontSize;
        }

        /// <summary>
        /// Every property is assigned on the copy, so IsSet reports all four as set there, and
        /// applying the clone to another style overwrites all of them.
        /// </summary>
        protected internal override ListViewElementStyle Clone() {
            return new TextStyle() { Color = Color, FontAttributes = FontAttributes, FontFamily = FontFamily, FontSize = FontSize };
        }
    }
}
