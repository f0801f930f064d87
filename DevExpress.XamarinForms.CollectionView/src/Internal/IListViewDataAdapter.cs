/*
 * Contract for reading items by visible index, reporting their kind, handling taps and moving
 * items.
 */
namespace DevExpress.XamarinForms.CollectionView.Internal {
	public interface IListViewDataAdapter {
		int ItemCount { get; }
		object GetItemByVisibleIndex(int index);
		object GetInfo(int index);
		DataItemType GetItemType(int index);
		void ItemTap(int index);
		void MoveItem(int sourceIndex, int targetIndex);
	}
}
