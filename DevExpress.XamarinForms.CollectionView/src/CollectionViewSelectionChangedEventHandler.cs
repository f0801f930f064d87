/*
 * Declares the callback signature raised when collection view selection changes.
 */
namespace DevExpress.XamarinForms.CollectionView {
	public delegate void CollectionViewSelectionChangedEventHandler(object sender, CollectionViewSelectionChangedEventArgs e);
}
