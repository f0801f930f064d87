/*
 * Observable list of swipe items that raises change notifications on edits.
 */
using System.Collections.ObjectModel;

namespace DevExpress.XamarinForms.CollectionView {
    public class SwipeItemCollection : ObservableCollection<SwipeItemBase> { }
}
