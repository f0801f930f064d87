using System;
using DevExpress.XamarinForms.CollectionView.Internal;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView {
    /// <summary>
    /// Base of swipe actions. DefaultSwipeItemStyle is the theme's swipe item style, parented to
    /// the action so its dynamic resources resolve; its TextStyle gives unset fonts their values.
    /// The list raises Tap when the action is tapped on a swiped row.
    /// </summary>
    public abstract class SwipeItemBase : Element {
        SwipeItemStyle defaultSwipeItemStyle;
        public event EventHandler<SwipeItemTapEventArgs> Tap;
        internal void RaiseTap(SwipeItemTapEventArgs e) {
            Tap?.Invoke(this, e);
        }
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
