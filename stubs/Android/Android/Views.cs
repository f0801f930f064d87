// Stand-ins for Android.Views: a view is a peer object that knows its context and its parent; a view group keeps its
// children in order. Input enums carry the Android values.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    public interface IViewParent : IJavaObject
    {
    }

    public class View : Java.Lang.Object
    {
        public View(Context context) => Context = context;

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Set by the Java constructor (see JniPeerMembers.FinishCreateInstance) or the managed one.
        public Context Context { get; internal set; }

        public IViewParent Parent { get; internal set; }

        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        public interface IOnFocusChangeListener : IJavaObject
        {
            void OnFocusChange(View v, bool hasFocus);
        }

        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }
    }

    public abstract class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public void AddView(View child)
        {
            if (child.Parent != null)
                throw new InvalidOperationException("The specified child already has a parent.");
            children.Add(child);
            child.Parent = this;
        }

        public void RemoveView(View view)
        {
            if (children.Remove(view))
                view.Parent = null;
        }

        protected abstract void OnLayout(bool changed, int l, int t, int r, int b);
    }

    public sealed class MotionEvent : Java.Lang.Object
    {
    }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0, Top = 48, Bottom = 80, Left = 3, Right = 5, CenterVertical = 16, CenterHorizontal = 1, Center = 17,
        FillVertical = 112, FillHorizontal = 7, Fill = 119, Start = 8388611, End = 8388613,
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6, Previous = 7, ImeMaskAction = 255,
    }
}
