using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView.Internal {
    /// <summary>
    /// Base of the list's style objects. They are Elements so that theme values given as dynamic
    /// resources resolve through their parent.
    /// </summary>
    public abstract class ListViewElementStyle : Element {
        protected internal abstract void ApplyProperties(ListViewElementStyle style);
        protected internal abstract ListViewElementStyle Clone();
    }

    /// <summary>Appearance of a data row; the theme's implicit style fills it.</summary>
    public class ItemStyle : ListViewItemStyle {
        protected internal override ListViewElementStyle Clone() {
            var clone = (ItemStyle)System.Activator.CreateInstance(GetType());
            clone.BorderThickness = BorderThickness;
            clone.BackgroundColor = BackgroundColor;
            clone.BorderColor = BorderColor;
            clone.ContentPadding = ContentPadding;
            clone.TextStyle = (TextStyle)TextStyle?.Clone();
            return clone;
        }
    }

    /// <summary>Appearance of a selected data row.</summary>
    public class SelectedItemStyle : ItemStyle { }

    /// <summary>Appearance of a group header row, with the margin of its caption.</summary>
    public class GroupItemStyle : ItemStyle {
        public static readonly BindableProperty CaptionMarginProperty = BindableProperty.Create(nameof(CaptionMargin), typeof(Thickness), typeof(GroupItemStyle), default(Thickness), BindingMode.TwoWay);
        public Thickness CaptionMargin {
            get { return (Thickness)GetValue(CaptionMarginProperty); }
            set { SetValue(CaptionMarginProperty, value); }
        }
        protected internal override void ApplyProperties(ListViewElementStyle style) {
            base.ApplyProperties(style);
            if(style is GroupItemStyle o && o.IsSet(CaptionMarginProperty))
                CaptionMargin = o.CaptionMargin;
        }
        protected internal override ListViewElementStyle Clone() {
            var clone = (GroupItemStyle)base.Clone();
            clone.CaptionMargin = CaptionMargin;
            return clone;
        }
    }

    /// <summary>Appearance of a swipe action: background, text and the width (Size) it takes.</summary>
    public class SwipeItemStyle : ListViewItemStyle {
        public static readonly BindableProperty SizeProperty = BindableProperty.Create(nameof(Size), typeof(double), typeof(SwipeItemStyle), 0d, BindingMode.TwoWay);
        public double Size {
            get { return (double)GetValue(SizeProperty); }
            set { SetValue(SizeProperty, value); }
        }
        protected internal override void ApplyProperties(ListViewElementStyle style) {
            base.ApplyProperties(style);
            if(style is SwipeItemStyle o && o.IsSet(SizeProperty))
                Size = o.Size;
        }
        protected internal override ListViewElementStyle Clone() {
            return new SwipeItemStyle() { BorderThickness = BorderThickness, BackgroundColor = BackgroundColor, BorderColor = BorderColor,
                ContentPadding = ContentPadding, TextStyle = (TextStyle)TextStyle?.Clone(), Size = Size };
        }
    }
}
