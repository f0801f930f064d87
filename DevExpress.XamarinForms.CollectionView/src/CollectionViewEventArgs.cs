/*
 * Event argument types that identify a collection item by an integer handle. ItemEventArgs holds
 * the handle. ItemAllowEventArgs adds a writable Allow flag that a handler can clear. The drag and
 * drop types extend that flag type with the dragged item and the drop target. The completion,
 * gesture and swipe-tap types carry only the handle and the item object.
 */
using System;

namespace DevExpress.XamarinForms.CollectionView {
    public class ItemEventArgs : EventArgs {
        public ItemEventArgs(int itemHandle) {
            ItemHandle = itemHandle;
        }
        /// <summary>
        /// The setter is protected, so only derived types can change the handle after construction.
        /// </summary>
        public int ItemHandle { get; protected set; }
    }
    public class ItemAllowEventArgs : ItemEventArgs {
        public ItemAllowEventArgs(int itemHandle) : base(itemHandle) {
            // Allow starts as true, so the action goes ahead unless some handler sets it to false.
            Allow = true;
        }
        public bool Allow { get; set; }
    }
    public class DragItemEventArgs : ItemAllowEventArgs {
        public object DragItem { get; private set; }

        public DragItemEventArgs(int itemHandle, object item) : base(itemHandle) {
            DragItem = item;
        }
    }
    public class DropItemEventArgs : DragItemEventArgs {
        public object DropItem { get; private set; }
        public int DropItemHandle { get; private set; }

        /// <summary>
        /// itemHandle and item describe the dragged item, while dropItem and dropItemHandle
        /// describe the item it is dropped onto.
        /// </summary>
        public DropItemEventArgs(int itemHandle, object item, object dropItem, int dropItemHandle) : base(itemHandle, item) {
            DropItem = dropItem;
            DropItemHandle = dropItemHandle;
        }
    }
    public class CompleteItemDragDropEventArgs : ItemEventArgs {
        public object Item { get; private set; }

        public CompleteItemDragDropEventArgs(int itemHandle, object item) : base(itemHandle) {
            Item = item;
        }
    }
    public class CollectionViewGestureEventArgs : ItemEventArgs {
        public CollectionViewGestureEventArgs(int itemHandle, object item) : base(itemHandle) {
            Item = item;
        }
        /// <summary>
        /// Unlike the other Item properties here, this setter is protected, so derived types may
        /// replace the item.
        /// </summary>
        public object Item { get; protected set; }
    }
    public class SwipeItemTapEventArgs : ItemEventArgs {
        public object Item { get; }
        public SwipeItemTapEventArgs(int itemHandle, object item) : base(itemHandle) {
            Item = item;
        }
    }
}
