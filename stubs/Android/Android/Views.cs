// Stand-ins for Android.Views: a view is a peer object that knows its context and its parent; a view group keeps its
// children in order. A view measures (Measure calls OnMeasure, which sets the measured size), is laid out, keeps its
// padding, minimum size, layout params, visibility and listeners. Input enums carry the Android values.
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

        public int MeasuredWidth { get; private set; }

        public int MeasuredHeight { get; private set; }

        public int Left { get; private set; }

        public int Top { get; private set; }

        public int Right { get; private set; }

        public int Bottom { get; private set; }

        public int PaddingLeft { get; private set; }

        public int PaddingTop { get; private set; }

        public int PaddingRight { get; private set; }

        public int PaddingBottom { get; private set; }

        public int MinimumWidth { get; private set; }

        public int MinimumHeight { get; private set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public virtual ViewStates Visibility { get; set; }

        public string ContentDescription { get; set; }

        public ImportantForAutofill ImportantForAutofill { get; set; }

        public string[] AutofillHints { get; private set; }

        public bool IsFocused { get; private set; }

        public int BackgroundColor { get; private set; }

        public IOnClickListener ClickListener { get; private set; }

        public IOnTouchListener TouchListener { get; private set; }

        // A view shown on the screen's one window has its token.
        public Android.OS.IBinder WindowToken => Android.OS.WindowToken.Main;

        /// <summary>
        /// Measure goes straight to OnMeasure here; Android also caches by spec and throws if
        /// OnMeasure never calls SetMeasuredDimension.
        /// </summary>
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
            => SetMeasuredDimension(GetDefaultSize(MinimumWidth, widthMeasureSpec), GetDefaultSize(MinimumHeight, heightMeasureSpec));

        public static int GetDefaultSize(int size, int measureSpec)
            => MeasureSpec.GetMode(measureSpec) == MeasureSpecMode.Unspecified ? size : MeasureSpec.GetSize(measureSpec);

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
        }

        public void Layout(int l, int t, int r, int b)
        {
            bool changed = l != Left || t != Top || r != Right || b != Bottom;
            Left = l;
            Top = t;
            Right = r;
            Bottom = b;
            // OnLayout runs on every call here; Android calls it only when the bounds changed or a
            // layout was requested.
            OnLayout(changed, l, t, r, b);
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }

        /// <summary>
        /// The request only climbs through parents that are views, and no measure or layout pass
        /// follows, unlike Android.
        /// </summary>
        public virtual void RequestLayout() => (Parent as View)?.RequestLayout();

        /// <summary>
        /// Any visible view takes focus here and no other view loses it; Android also requires the
        /// view to be focusable and moves focus off the view that held it.
        /// </summary>
        public bool RequestFocus() => IsFocused = Visibility == ViewStates.Visible;

        public void ClearFocus() => IsFocused = false;

        public virtual void SetBackgroundColor(Android.Graphics.Color color) => BackgroundColor = color;

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void SetMinimumWidth(int minWidth) => MinimumWidth = minWidth;

        public void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;

        public void SetAutofillHints(params string[] autofillHints) => AutofillHints = autofillHints;

        public void SetOnClickListener(IOnClickListener l) => ClickListener = l;

        public void SetOnTouchListener(IOnTouchListener l) => TouchListener = l;

        // The size and mode of a measure spec, as Android packs them: the mode in the top two bits.
        public static class MeasureSpec
        {
            const int ModeMask = 3 << 30;

            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int)mode & ModeMask);

            public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & ModeMask);

            public static int GetSize(int measureSpec) => measureSpec & ~ModeMask;
        }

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

        public void RemoveAllViews()
        {
            foreach (var child in children)
                child.Parent = null;
            children.Clear();
        }

        protected abstract override void OnLayout(bool changed, int l, int t, int r, int b);

        /// <summary>
        /// Both clipping settings are dropped: nothing draws here.
        /// </summary>
        public void SetClipChildren(bool clipChildren) { }

        public void SetClipToPadding(bool clipToPadding) { }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }
    }

    public enum MeasureSpecMode { Unspecified = 0, Exactly = 1073741824, AtMost = -2147483648 }

    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public enum ImportantForAutofill { Auto = 0, Yes = 1, No = 2, YesExcludeDescendants = 4, NoExcludeDescendants = 8 }

    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

    public sealed class MotionEvent : Java.Lang.Object
    {
        public MotionEventActions ActionMasked { get; set; }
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
    public enum ShowFlags { Implicit = 1, Forced = 2 }

    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    // The soft keyboard: shown for a view, hidden for the window.
    public sealed class InputMethodManager : Java.Lang.Object
    {
        internal static readonly InputMethodManager Default = new InputMethodManager();

        public View ShownFor { get; private set; }

        public bool ShowSoftInput(View view, ShowFlags flags)
        {
            ShownFor = view;
            return true;
        }

        /// <summary>
        /// The token and flags are ignored here, so any keyboard shown is hidden; Android hides it
        /// only for the window the token names.
        /// </summary>
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags)
        {
            bool shown = ShownFor != null;
            ShownFor = null;
            return shown;
        }
    }

    public enum ImeAction
    {
        Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6, Previous = 7, ImeMaskAction = 255,
    }
}

namespace Android.OS
{
    public interface IBinder : IJavaObject
    {
    }

    sealed class WindowToken : Java.Lang.Object, IBinder
    {
        internal static readonly WindowToken Main = new WindowToken();
    }
}

namespace Android
{
    // The framework's resource ids the code reads (android.R).
    public static class Resource
    {
        public static class Attribute
        {
            public const int StateActivated = 16843518;
            public const int StateChecked = 16842912;
        }
    }
}
