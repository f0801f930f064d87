/*
 * Holds a group's chips as a bindable list that rejects a chip already present and raises
 * BeforeChipWillBeRemoved, with the chip's index, before a chip is replaced or removed. SwapItems
 * exchanges two positions with list notifications off, so a swap raises neither that event nor
 * ListChanged.
 */
namespace DevExpress.XamarinForms.Editors {
    using System.ComponentModel;
    using System.Linq;

    class ChipsCollection : BindingList<Chip> {
        internal event InternalChipChangedHandler BeforeChipWillBeRemoved;

        /// <summary>
        /// Example: on [A, B, C], SwapItems(0, 2) goes through [C, B, C] to [C, B, A]; the brief
        /// duplicate is accepted because SetItem has no uniqueness check.
        /// </summary>
        internal void SwapItems(int first, int second) {
            var raiseListChangedEvents = RaiseListChangedEvents;
            try {
                RaiseListChangedEvents = false;
                var tempValue = this[first];
                this[first] = this[second];
                this[second] = tempValue;
            } finally {
                // Restored in finally, so the flag comes back even if an index is out of range.
                RaiseListChangedEvents = raiseListChangedEvents;
            }
        }
        protected override void SetItem(int index, Chip item) {
            if(RaiseListChangedEvents)
                BeforeChipWillBeRemoved?.Invoke(this, new InternalChipChangedEventArgs(index));
            base.SetItem(index, item);
        }
        protected override void RemoveItem(int index) {
            BeforeChipWillBeRemoved?.Invoke(this, new InternalChipChangedEventArgs(index));
            base.RemoveItem(index);
        }

        protected override void OnAddingNew(AddingNewEventArgs e) {
            if(this.Any(it => it == e.NewObject))
                throw new System.InvalidOperationException("You are trying to add an item that is already present in the collection. This collection can only contain unique items.");
            base.OnAddingNew(e);
        }
        protected override void InsertItem(int index, Chip item) {
            if(this.Any(it => it == item))
                throw new System.InvalidOperationException("You are trying to add an item that is already present in the collection. This collection can only contain unique items.");
            base.InsertItem(index, item);
        }
    }
}
