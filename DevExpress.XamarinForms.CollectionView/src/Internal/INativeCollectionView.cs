/*
 * Disposable contract for a platform list: scrolling, refreshing, rebuilding and moving items,
 * optionally animated.
 */
using System;

namespace DevExpress.XamarinForms.CollectionView.Internal {
	public interface INativeCollectionView : IDisposable {
		void ScrollTo(int index);
		void UpdateItems();
		void Rebuild();
		void MoveItem(int fromVisibleIndex, int toVisibleIndex, System.Action updateDataSource, System.Action completeAction, bool animate);
	}
}
