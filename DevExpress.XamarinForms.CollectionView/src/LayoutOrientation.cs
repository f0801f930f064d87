/*
 * Lists the two layout directions: vertical and horizontal.
 */
namespace DevExpress.XamarinForms.CollectionView {
	public enum LayoutOrientation { Vertical, Horizontal }
}
