/*
 * Defines the bindable appearance settings shared by list item styles: border thickness,
 * background and border colors, a nested TextStyle and content padding. Each property is backed by
 * a static BindableProperty registered once in the static constructor, and the CLR properties only
 * get and set through it. ApplyProperties merges another style into this one, copying only what
 * that style set explicitly.
 */
using DevExpress.Utils;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView.Internal {
    public abstract class ListViewItemStyle : ListViewElementStyle {
        public static readonly BindableProperty BorderThicknessProperty;
        public static readonly BindableProperty BackgroundColorProperty;
        public static readonly BindableProperty BorderColorProperty;
        public static readonly BindableProperty TextStyleProperty;
        public static readonly BindableProperty ContentPaddingProperty;

        /// <summary>
        /// Each registration passes a property selector, a default value and two-way binding. The
        /// defaults are zero thickness, DXColor.Default for both colors, no text style and an empty
        /// Thickness.
        /// </summary>
        static ListViewItemStyle() {
            BorderThicknessProperty = BindingUtils.Instance.CreateBindableProperty<ListViewItemStyle, double>(o => o.BorderThickness, 0d, BindingMode.TwoWay);
            BackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<ListViewItemStyle, Color>(o => o.BackgroundColor, DXColor.Default, BindingMode.TwoWay);
            BorderColorProperty = BindingUtils.Instance.CreateBindableProperty<ListViewItemStyle, Color>(o => o.BorderColor, DXColor.Default, BindingMode.TwoWay);
            TextStyleProperty = BindingUtils.Instance.CreateBindableProperty<ListViewItemStyle, TextStyle>(o => o.TextStyle, null, BindingMode.TwoWay);
            ContentPaddingProperty = BindingUtils.Instance.CreateBindableProperty<ListViewItemStyle, Thickness>(o => o.ContentPadding, new Thickness(), BindingMode.TwoWay);
        }

        protected ListViewItemStyle() {
        }

        public double BorderThickness {
            get { return (double)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }

        public Color BackgroundColor {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }

        public Color BorderColor {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }

        public TextStyle TextStyle {
            get { return (TextStyle)GetValue(TextStyleProperty); }
            set { SetValue(TextStyleProperty, value); }
        }

        public Thickness ContentPadding {
            get { return (Thickness)GetValue(ContentPaddingProperty); }
            set { SetValue(ContentPaddingProperty, value); }
        }

        /// <summary>
        /// Unset properties in the source keep this style's current values, so layering a style
        /// that sets only BorderColor changes nothing else. The argument is cast without a null
        /// check and must be a ListViewItemStyle.
        /// </summary>
        protected internal override void ApplyProperties(ListViewElementStyle style) {
            ListViewItemStyle o = style as ListViewItemStyle;
            if(o.IsSet(BorderThicknessProperty))
                BorderThickness = o.BorderThickness;
            if(o.IsSet(BackgroundColorProperty))
                BackgroundColor = o.BackgroundColor;
            if(o.IsSet(BorderColorProperty))
                BorderColor = o.BorderColor;
            // The text style is merged into this style's existing TextStyle instance rather than
            // replaced, and nothing happens when this style has no TextStyle.
            if(o.IsSet(TextStyleProperty))
                TextStyle?.ApplyProperties(o.TextStyle);
            if(o.IsSet(ContentPaddingProperty))
                ContentPadding = o.ContentPadding;
        }
    }
}
