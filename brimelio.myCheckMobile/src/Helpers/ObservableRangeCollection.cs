/*
 * Extends ObservableCollection with bulk operations that change the underlying Items list directly
 * and raise one collection notification per call instead of one per item. AddRange reports either
 * a single Add with the new items and their start index or a single Reset, and can insert copies
 * made by Static.Clone. ReplaceRange clears and refills with a Reset, and RemoveRange removes
 * items one by one, then raises Reset.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System;

namespace brimelio.myCheckMobile.Helpers
{
    public class ObservableRangeCollection<T> : ObservableCollection<T>
    {
        public ObservableRangeCollection() : base() { }
        public ObservableRangeCollection(IEnumerable<T> collection) : base(collection) { }

        public void AddRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Add, bool asClone = false)
        {
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            // Throws if a CollectionChanged handler tries to change the collection while more than
            // one handler is subscribed, the same guard ObservableCollection applies to its own
            // edits.
            CheckReentrancy();

            if (notificationMode == NotifyCollectionChangedAction.Reset)
            {
                foreach (var i in collection)
                {
                    if (asClone)
                        Items.Add(Static.Clone(i));
                    else
                        Items.Add(i);
                }

                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
                OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));

                return;
            }

            // The start index is the count before adding: with 3 items and 2 added, the Add event
            // reports the new items at indices 3 and 4.
            int startIndex = Count;
            var changedItems = collection is List<T> ? (List<T>)collection : new List<T>(collection);
            // Without cloning, the event carries the same list that was added, which is the
            // caller's own list when a List<T> was passed.
            var addedItems = asClone ? new List<T>(changedItems.Count) : changedItems;
            foreach (var i in changedItems)
            {
                if (asClone)
                {
                    T clone = Static.Clone(i);
                    Items.Add(clone);
                    addedItems.Add(clone);
                }
                else
                    Items.Add(i);
            }

            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, addedItems, startIndex));
        }

        public void RemoveRange(IEnumerable<T> collection)
        {
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            foreach (var i in collection)
                Items.Remove(i);

            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public void Replace(T item) => ReplaceRange(new T[] { item });

        public void ReplaceRange(IEnumerable<T> collection)
        {
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            // Clearing through Items raises no event of its own; the Reset from AddRange covers
            // both the clear and the refill.
            Items.Clear();
            AddRange(collection, NotifyCollectionChangedAction.Reset);
        }
    }
}
