/*
 * Reports a selection change as two read-only lists, one for items that became selected and one
 * for items that were deselected. The constructor stores both references exactly as they are
 * passed in.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.XamarinForms.CollectionView {
    public class CollectionViewSelectionChangedEventArgs : EventArgs {
        public IReadOnlyList<object> SelectedItems { get; private set; }
        public IReadOnlyList<object> DeselectedItems { get; private set; }

        public CollectionViewSelectionChangedEventArgs(IReadOnlyList<object> selectedItems, IReadOnlyList<object> deselectedItems) {
            SelectedItems = selectedItems;
            DeselectedItems = deselectedItems;
        }
    }
}
