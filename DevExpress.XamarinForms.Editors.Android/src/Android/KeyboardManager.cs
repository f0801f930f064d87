/*
 * Shows and hides the soft keyboard for a given Android view through the system
 * InputMethodManager. Both methods reject a null view with ArgumentNullException and do nothing
 * when the input method service is unavailable.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text.Format;
using Android.Views;
using Android.Views.InputMethods;
using AndroidX.AppCompat.App;

namespace DevExpress.XamarinForms.Editors.Android {
    static class KeyboardManager {
        public static void ShowKeyboard(this View inputView) {
            if(inputView == null) {
                throw new ArgumentNullException(nameof(inputView));
            }
            // The managed InputMethodManager wrapper is disposed after the call. Implicit asks the
            // system to show the keyboard without forcing it, so the system may decline.
            using(InputMethodManager inputMethodManager = inputView.Context.GetSystemService(Context.InputMethodService) as InputMethodManager) {
                if(inputMethodManager == null) {
                    return;
                }
                inputMethodManager.ShowSoftInput(inputView, ShowFlags.Implicit);
            }
        }
        public static void HideKeyboard(this View inputView) {
            if(inputView == null) {
                throw new ArgumentNullException(nameof(inputView));
            }
            using(InputMethodManager inputMethodManager = inputView.Context.GetSystemService(Context.InputMethodService) as InputMethodManager) {
                // A view that is not attached to a window has no window token. Hiding is then
                // skipped, because there is no window to hide the keyboard from.
                IBinder windowToken = inputView.WindowToken;
                if(windowToken != null && inputMethodManager != null) {
                    inputMethodManager.HideSoftInputFromWindow(windowToken, HideSoftInputFlags.None);
                }
            }
        }
    }
}
