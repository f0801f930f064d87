/*
 * Binds a Java callback that formats an hour and a minute as text.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/TimeFormatter", "", "DevExpress.Xamarin.Android.Editors.ITimeFormatterInvoker")]
	public interface ITimeFormatter : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Signature (IIZ) takes two ints and a Java boolean for 24-hour format, and returns a
		/// CharSequence.
		/// </summary>
		[Register ("format", "(IIZ)Ljava/lang/CharSequence;", "GetFormat_IIZHandler:DevExpress.Xamarin.Android.Editors.ITimeFormatterInvoker, DevExpress.Xamarin.Android.Editors")]
		ICharSequence FormatFormatted (int hour, int minute, bool is24Hour);
	}
}
