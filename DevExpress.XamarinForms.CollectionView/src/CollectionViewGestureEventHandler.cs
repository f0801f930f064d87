/*
 * Declares the callback signature for collection view gesture events.
 */
using DevExpress.XamarinForms.CollectionView.Internal;

namespace DevExpress.XamarinForms.CollectionView {
	public delegate void CollectionViewGestureEventHandler(object sender, CollectionViewGestureEventArgs e);
}
