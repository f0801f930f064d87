/*
 * Maps the Forms ReturnType of a text editor to the Android IME action shown on the keyboard's
 * enter key.
 */
using System;
using Android.Views.InputMethods;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android {
    static class TextEditExtensions {
        /// <summary>
        /// Default maps to Unspecified, which leaves the key to the input method. A ReturnType
        /// without a case throws NotImplementedException rather than falling back.
        /// </summary>
        public static ImeAction ToAndroidImeAction(this ReturnType returnType) {
            switch(returnType) {
                case ReturnType.Search:
                    return ImeAction.Search;                    
                case ReturnType.Next:
                    return ImeAction.Next;
                case ReturnType.Send:
                    return ImeAction.Send;
                case ReturnType.Go:
                    return ImeAction.Go;
                case ReturnType.Done:
                    return ImeAction.Done;
                case ReturnType.Default:
                    return ImeAction.Unspecified;
            }
            throw new NotImplementedException(string.Format("ReturnType {0} not supported", returnType));
        }
    }
}
