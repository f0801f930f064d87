/*
 * Pairs a pooled item with an atomic use counter: Enter adds one, Exit subtracts one and returns
 * the new count, and InUse checks for a count above zero.
 */
using System.Threading;

namespace brimelio.myCheckMobile.Cache
{
    internal class DataPoolEntry<TItem>
    {
        long _useCount;

        public TItem Data { get; set; }

        public void Enter()
        {
            Interlocked.Increment(ref _useCount);
        }

        public long Exit()
        {
            return Interlocked.Decrement(ref _useCount);
        }

        public bool InUse()
        {
            return Interlocked.Read(ref _useCount) > 0;
        }
    }
}
