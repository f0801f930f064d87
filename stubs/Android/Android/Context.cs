// Stand-in for Android.Content.Context: the base of activities and the argument of every view's constructor.
namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";
    }
}
