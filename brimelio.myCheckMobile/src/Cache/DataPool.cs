/*
 * Keeps a list of data versions and always hands out the newest. Put drops every entry not in use,
 * then appends the new data. AquireAsync runs a resolver on the newest entry, calling Enter before
 * and Exit after, so older entries survive only while a resolver still holds them. Each dropped
 * entry's data goes to OnDataRemoved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Cache
{
    public class DataPool<TData> : IDisposable
    {
        List<DataPoolEntry<TData>> _items = new List<DataPoolEntry<TData>>();
        readonly object _locker = new object();
        public Action<TData> OnDataRemoved { get; set; }

        /// <summary>
        /// Returns default when the resolver is null or the pool has no entry, including after
        /// Dispose nulls the list.
        /// </summary>
        public async Task<TResult> AquireAsync<TResult>(Func<TData, Task<TResult>> resolver)
        {
            if (resolver == null)
                return default(TResult);

            DataPoolEntry<TData> instance;

            // get last instance to stack up new requests aquiring on this one
            lock (_locker)
            {
                instance = _items?.LastOrDefault();
                if (instance == null)
                    return default(TResult);
                // Enter runs inside the lock, so Put's cleanup cannot inspect this entry before it
                // is marked.
                instance.Enter();
            }

            try
            {
                // Once the resolver finishes, the finally block calls Exit; when Exit returns
                // zero, unused entries are dropped, but the newest is kept so later callers still
                // find data.
                return await resolver(instance.Data);
            }
            finally
            {
                // release the item after usage
                if (instance.Exit() == 0)
                    RemoveTrash(_items?.LastOrDefault());
            }
        }

        public void Put(TData data)
        {
            lock (_locker)
            {
                RemoveTrash(null);
                _items.Add(new DataPoolEntry<TData> { Data = data });
            }
        }

        void RemoveTrash(DataPoolEntry<TData> keepAlive)
        {
            lock (_locker)
            {
                if (_items == null)
                    return;

                // Loops over a copy because entries are removed from _items inside the loop.
                foreach (var item in _items.ToList())
                {
                    if (item.InUse())
                        continue;

                    if (keepAlive != null && keepAlive.Equals(item))
                        continue;


                    _items.Remove(item);
                    // The callback runs while the lock is still held.
                    OnDataRemoved?.Invoke(item.Data);

                }
            }
        }

        ~DataPool()
        {
            OnDataRemoved = null;
        }

        #region IDisposable Support
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    lock (_locker)
                    {
                        // Locking again here is allowed because C# locks are reentrant on the same
                        // thread.
                        RemoveTrash(null);
                        _items = null;
                    }
                }

                disposedValue = true;
            }
        }


        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
