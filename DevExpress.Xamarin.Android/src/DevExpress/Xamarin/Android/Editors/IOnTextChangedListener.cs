/*
 * Binds a Java listener that is called with a TextEditBase and its new text.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/OnTextChangedListener", "", "DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerInvoker")]
	public interface IOnTextChangedListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The text arrives as a Java CharSequence, which is ICharSequence in C#, and not as a .NET
		/// string.
		/// </summary>
		[Register ("onTextChanged", "(Lcom/devexpress/editors/TextEditBase;Ljava/lang/CharSequence;)V", "GetOnTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_Handler:DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnTextChanged (TextEditBase edit, ICharSequence text);
	}
}
