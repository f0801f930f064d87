/*
 * Declares the callback signature for item events carrying ItemEventArgs.
 */
namespace DevExpress.XamarinForms.CollectionView {
	public delegate void ItemEventHandler(object sender, ItemEventArgs e);
}
