// Stand-in for Java.Lang.Object of the Xamarin.Android runtime: a managed object with a made-up handle.
using System;
using System.Threading;
using Android.Runtime;

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}

namespace Java.Lang
{
    public class Object : IJavaObject
    {
        static long nextHandle;

        public Object() => Handle = new IntPtr(Interlocked.Increment(ref nextHandle));

        public Object(IntPtr handle, JniHandleOwnership transfer) => Handle = handle == IntPtr.Zero ? new IntPtr(Interlocked.Increment(ref nextHandle)) : handle;

        public IntPtr Handle { get; protected set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }
    }
}
