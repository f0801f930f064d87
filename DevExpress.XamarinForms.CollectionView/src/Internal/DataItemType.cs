/*
 * Tells whether an adapter position holds a data row or a group.
 */
namespace DevExpress.XamarinForms.CollectionView.Internal {
	public enum DataItemType {
		DataItem, GroupItem
	}
}
