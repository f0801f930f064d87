/*
 * Adds, to the shared element state, the source object that an item row was created from.
 */
namespace DevExpress.XamarinForms.CollectionView.Internal {
    public class ItemViewInfo : ElementViewInfo {
        public ItemViewInfo(object sourceObject, string text, int itemHandle)
            : base(text, itemHandle) {
            SourceObject = sourceObject;
        }

        public object SourceObject { get; }        
    }
}
