// Stand-ins for Android.Widget and the AndroidX widgets the bindings name: plain view classes.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public interface ICheckable : IJavaObject
    {
        bool Checked { get; set; }
        void Toggle();
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }

        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Children get no layout here; Android's FrameLayout places each one within its padding by
        /// its gravity.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b) { }
    }

    public class TextView : View
    {
        public TextView(Context context) : base(context) { }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public sealed class BufferType : Java.Lang.Enum
        {
            BufferType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.AppCompat.Widget
{
    public class AppCompatTextView : Android.Widget.TextView
    {
        public AppCompatTextView(Context context) : base(context) { }

        protected AppCompatTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class AppCompatImageButton : Android.Widget.ImageView
    {
        public AppCompatImageButton(Context context) : base(context) { }

        protected AppCompatImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Fragment.App
{
    public abstract class FragmentManager : Java.Lang.Object
    {
    }

    public class FragmentActivity : Android.App.Activity
    {
        /// <summary>
        /// Always null here; AndroidX gives the activity's fragment manager.
        /// </summary>
        public virtual FragmentManager SupportFragmentManager => null;
    }
}

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
    }
}

namespace AndroidX.RecyclerView.Widget
{
    public class RecyclerView : ViewGroup
    {
        public RecyclerView(Context context) : base(context) { }

        protected override void OnLayout(bool changed, int l, int t, int r, int b) { }

        public abstract class Adapter : Java.Lang.Object
        {
            protected Adapter() { }

            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }
}
