/*
 * Binds a Java formatter that builds display text from a format and a text value.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/DisplayTextFormatter", "", "DevExpress.Xamarin.Android.Editors.IDisplayTextFormatterInvoker")]
	public interface IDisplayTextFormatter : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Both arguments and the result are Java CharSequence objects, which appear in C# as
		/// ICharSequence and not as string.
		/// </summary>
		[Register ("format", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)Ljava/lang/CharSequence;", "GetFormat_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Handler:DevExpress.Xamarin.Android.Editors.IDisplayTextFormatterInvoker, DevExpress.Xamarin.Android.Editors")]
		ICharSequence FormatFormatted (ICharSequence format, ICharSequence text);
	}
}
