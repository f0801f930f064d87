/*
 * Gives list views one way to read any IEnumerable. Count, the indexer and IndexOf use ICollection
 * or IList when the source offers them; otherwise they enumerate, which costs a walk through the
 * items on every call. Only the Collection setter changes the event subscription: it detaches from
 * the old source, attaches to the new one and then raises Reset, so listeners should re-read
 * everything after each assignment. The file also holds an inclusive index range and a helper that
 * runs work on the UI thread.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DevExpress.XamarinForms.Core.Utils.Internal;

namespace DevExpress.XamarinForms.Core.Utils {
    /// <summary>
    /// Index access and change notification over any IEnumerable. Assigning Collection raises
    /// Reset; a source's INotifyCollectionChanged events are passed on and IBindingList.ListChanged
    /// is turned into the matching collection change. Setting null unsubscribes.
    /// </summary>
    public class CollectionWrapper {
        /// <summary>
        /// The current source. It may be null; Count, IndexOf, ItemType and ItemByValue treat null
        /// as empty.
        /// </summary>
        IEnumerable collection;

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public IEnumerable Collection {
            get { return collection; }
            set {
                // Assigning the same instance again does nothing: it adds no second subscription
                // and raises no Reset.
                if(ReferenceEquals(collection, value))
                    return;
                // This must run before the field is overwritten, because it needs the old
                // reference. Otherwise the old source would keep raising events through this
                // wrapper.
                Unsubscribe(collection);
                collection = value;
                Subscribe(collection);
                RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public int Count {
            get {
                if(collection == null) return 0;
                if(collection is ICollection c) return c.Count;
                // Enumerates the whole source on every read.
                return collection.Cast<object>().Count();
            }
        }

        public object this[int index] {
            get {
                if(collection is IList list) return list[index];
                // ElementAt walks from the start each time, and an index past the end throws.
                return collection.Cast<object>().ElementAt(index);
            }
        }

        public int IndexOf(object item) {
            if(collection == null) return -1;
            // IList.IndexOf uses the list's own equality. The fallback loop below uses
            // object.Equals, which handles nulls, and returns the first match.
            if(collection is IList list) return list.IndexOf(item);
            int i = 0;
            foreach(var o in collection) {
                if(Equals(o, item)) return i;
                i++;
            }
            return -1;
        }

        /// <summary>
        /// The element type of the source: the T of an IEnumerable&lt;T&gt;, else the type of the
        /// first item, else object.
        /// </summary>
        public Type ItemType {
            get {
                if(collection == null) return typeof(object);
                // For a List<string> this finds IEnumerable<string> and yields string. A type with
                // several IEnumerable<T> interfaces yields whichever the search meets first.
                var enumerable = collection.GetType().GetInterfaces().Concat(new[] { collection.GetType() })
                    .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IEnumerable<>));
                if(enumerable != null) return enumerable.GetGenericArguments()[0];
                // Used for non-generic sources such as ArrayList. When the source is empty or its
                // first item is null, the result is object.
                var first = collection.Cast<object>().FirstOrDefault();
                return first?.GetType() ?? typeof(object);
            }
        }

        /// <summary>The first item whose valueMember equals value, or null.</summary>
        public object ItemByValue(string valueMember, object value) {
            if(collection == null) return null;
            foreach(var item in collection) {
                // Items that lack the property are skipped. Dotted paths work through
                // ReflectionUtils.
                if(ReflectionUtils.TryGetPropertyValue(item, valueMember, out object itemValue) && Equals(itemValue, value))
                    return item;
            }
            return null;
        }

        void Subscribe(IEnumerable source) {
            // INotifyCollectionChanged is checked first, so a source that implements both
            // interfaces is subscribed once and does not raise double events. Unsubscribe checks
            // in the same order, so it detaches the same event.
            if(source is INotifyCollectionChanged notify)
                notify.CollectionChanged += OnSourceCollectionChanged;
            else if(source is IBindingList bindingList)
                bindingList.ListChanged += OnSourceListChanged;
        }
        void Unsubscribe(IEnumerable source) {
            if(source is INotifyCollectionChanged notify)
                notify.CollectionChanged -= OnSourceCollectionChanged;
            else if(source is IBindingList bindingList)
                bindingList.ListChanged -= OnSourceListChanged;
        }
        void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // The source's arguments are forwarded unchanged; only the sender becomes this
            // wrapper.
            RaiseCollectionChanged(e);
        }
        void OnSourceListChanged(object sender, ListChangedEventArgs e) {
            // IBindingList derives from IList, so a sender that is the binding list itself passes
            // this cast.
            var list = (IList)sender;
            switch(e.ListChangedType) {
                case ListChangedType.ItemAdded:
                    RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, list[e.NewIndex], e.NewIndex));
                    break;
                case ListChangedType.ItemDeleted:
                    // The removed item is gone from the list already; only its index is known.
                    RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, (object)null, e.NewIndex));
                    break;
                case ListChangedType.ItemChanged:
                    // Old and new item are the same object, because the list already holds the new
                    // one. Only the index tells which item changed.
                    RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, list[e.NewIndex], list[e.NewIndex], e.NewIndex));
                    break;
                case ListChangedType.ItemMoved:
                    // The item has already moved, so it is read at NewIndex, and OldIndex is
                    // passed as the index it came from.
                    RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, list[e.NewIndex], e.NewIndex, e.OldIndex));
                    break;
                default:
                    // Reset and every other change type, such as property descriptor changes, are
                    // reported as a full Reset.
                    RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                    break;
            }
        }
        void RaiseCollectionChanged(NotifyCollectionChangedEventArgs e) {
            // Raised on whatever thread the source raised its event on.
            CollectionChanged?.Invoke(this, e);
        }
    }

    /// <summary>An inclusive range of indexes.</summary>
    public struct RangeI {
        public RangeI(int start, int end) {
            Start = start;
            End = end;
        }
        public int Start { get; }
        public int End { get; }
        public bool IsWithin(int value) {
            // Both ends count: RangeI(2, 5) contains 2 and 5. A range whose Start is greater than
            // its End contains nothing.
            return value >= Start && value <= End;
        }
    }

    public static class ThreadUtils {
        /// <summary>Runs the action on the UI thread: inline when already there, else posted.</summary>
        public static void RunSafe(Action action) {
            // Off the main thread the action is only queued, so RunSafe returns before it runs,
            // and callers cannot rely on it having completed.
            if(!Xamarin.Forms.Device.IsInvokeRequired)
                action();
            else
                Xamarin.Forms.Device.BeginInvokeOnMainThread(action);
        }
    }
}
