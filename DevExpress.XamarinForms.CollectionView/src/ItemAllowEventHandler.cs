/*
 * Declares the callback signature for events carrying ItemAllowEventArgs.
 */
namespace DevExpress.XamarinForms.CollectionView {
	public delegate void ItemAllowEventHandler(object sender, ItemAllowEventArgs e);
}
