/*
 * Observable list of items under one key, which is set in the constructor and read-only outside.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace brimelio.myCheckMobile.Models
{
    public class GroupCollection<K, T> : ObservableCollection<T>
    {
        public K Key { get; private set; }
        public GroupCollection(K key, IEnumerable<T> items) : base(items) { Key = key; }
    }
}
