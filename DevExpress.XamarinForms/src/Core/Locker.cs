using System;

namespace DevExpress.XamarinForms.Core {
    /// <summary>
    /// Re-entrancy guard. DoLockedAction runs an action under the lock (locks nest);
    /// DoIfNotLocked runs only while nobody holds it; DoLockedActionIfNotLocked combines both.
    /// </summary>
    public class Locker {
        int lockCount;
        public bool IsLocked { get { return lockCount > 0; } }
        public void DoLockedAction(Action action) {
            lockCount++;
            try {
                action();
            } finally {
                lockCount--;
            }
        }
        public void DoIfNotLocked(Action action) {
            if(!IsLocked)
                action();
        }
        public void DoLockedActionIfNotLocked(Action action) {
            if(!IsLocked)
                DoLockedAction(action);
        }
    }
}
