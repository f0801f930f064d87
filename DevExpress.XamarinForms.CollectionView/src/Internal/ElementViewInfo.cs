/*
 * Holds the display state of one list element as observable properties, so a bound view can react
 * to each change. The constructor fixes the element's text and its integer handle.
 * UpdateAppearance later copies colors, border, padding and font settings from an ItemStyle into
 * the properties. Each setter goes through SetProperty, so events fire only for values that
 * actually change. Subclasses extend UpdateAppearance to copy extra style values.
 */
using DevExpress.Utils;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView.Internal {
    public abstract class ElementViewInfo : NotifyPropertyChangedObject {
        Color backgroundColor;
        Color borderColor;
        double borderThickness;
        Thickness contentPadding;
        Color textColor;
        FontAttributes textFontAttributes;
        string textFontFamily;
        double textFontSize;
        string text;

        /// <summary>
        /// The text goes straight into the field, so no change events fire during construction; the
        /// handle cannot change afterwards.
        /// </summary>
        protected ElementViewInfo(string text, int itemHandle) {
            this.text = text;
            this.ItemHandle = itemHandle;
        }

        public int ItemHandle { get; }
        public Color BackgroundColor {
            get { return backgroundColor; }
            set { this.SetProperty(ref backgroundColor, value); }
        }


        public Color BorderColor {
            get { return borderColor; }
            set { this.SetProperty(ref borderColor, value); }
        }


        public double BorderThickness {
            get { return borderThickness; }
            set { this.SetProperty(ref borderThickness, value); }
        }

        public Thickness ContentPadding {
            get { return contentPadding; }
            set { this.SetProperty(ref contentPadding, value); }
        }



        public Color TextColor {
            get { return textColor; }
            set { this.SetProperty(ref textColor, value); }
        }


        public FontAttributes TextFontAttributes {
            get { return textFontAttributes; }
            set { this.SetProperty(ref textFontAttributes, value); }
        }

        public string TextFontFamily {
            get { return textFontFamily; }
            set { this.SetProperty(ref textFontFamily, value); }
        }

        public double TextFontSize {
            get { return textFontSize; }
            set { this.SetProperty(ref textFontSize, value); }
        }

        public string Text {
            get { return text; }
            set { this.SetProperty(ref text, value); }
        }

        /// <summary>
        /// Calling this again with the same style raises no events, since SetProperty skips equal
        /// values. style.TextStyle must not be null, because its members are read without a check.
        /// </summary>
        internal virtual void UpdateAppearance(ItemStyle style) {            
            BackgroundColor = style.BackgroundColor;            
            BorderColor = style.BorderColor;
            BorderThickness = style.BorderThickness;
            ContentPadding = style.ContentPadding;
            TextStyle textStyle = style.TextStyle;
            TextColor = textStyle.Color;
            TextFontAttributes = textStyle.FontAttributes;
            TextFontFamily = textStyle.FontFamily;
            TextFontSize = textStyle.FontSize;          
        }
    }
}
