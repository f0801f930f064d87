/*
 * Context helpers for converting sizes to pixels and for finding the hosting AppCompatActivity.
 */
using Android.Content;
using AndroidX.AppCompat.App;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android {
    static class ContextUtils {
        public static float DXToPixels(this Context context, double value) {
            return context.ToPixels(value);
        }
        /// <summary>
        /// Unwraps ContextWrapper layers recursively through BaseContext until an AppCompatActivity
        /// appears. It returns null for a null context or when the chain ends at a context that is
        /// neither an activity nor a wrapper.
        /// </summary>
        public static AppCompatActivity GetActivity(this Context context) {
            if(context == null) return null;
            var activity = context as AppCompatActivity;
            if(activity != null) return activity;
            var contextWrapper = context as ContextWrapper;
            if(contextWrapper != null) return GetActivity(contextWrapper.BaseContext);
            return null;
        }
    }
}
