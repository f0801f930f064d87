/*
 * Names the kinds of item views: plain, selected and group.
 */
namespace DevExpress.XamarinForms.CollectionView.Internal {
	public enum ItemViewType {
		Item, SelectedItem, Group
	}
}
