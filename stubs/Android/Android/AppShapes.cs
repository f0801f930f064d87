// Smallest shapes of Android.App.Activity and Android.OS.Bundle: 006 (TimeEdit.cs) only names their namespaces in
// `using`s. The full stand-ins of activities and bundles replace these.
namespace Android.App
{
    public class Activity : Android.Content.Context
    {
    }
}

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
    }
}
