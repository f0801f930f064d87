using DevExpress.XamarinForms.CollectionView.Internal;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView {
    /// <summary>
    /// Base of swipe actions. DefaultSwipeItemStyle is the theme's swipe item style, parented to
    /// the action so its dynamic resources resolve; its TextStyle gives unset fonts their values.
    /// </summary>
    public abstract class SwipeItemBase : Element {
        SwipeItemStyle defaultSwipeItemStyle;
        internal SwipeItemStyle DefaultSwipeItemStyle {
            get {
                if(defaultSwipeItemStyle == null) {
                    defaultSwipeItemStyle = new SwipeItemStyle() { Parent = this };
                    ThemeManager.Initialize(defaultSwipeItemStyle);
                }
                return defaultSwipeItemStyle;
            }
        }
    }
}
