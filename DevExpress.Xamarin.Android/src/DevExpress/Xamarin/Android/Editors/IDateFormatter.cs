/*
 * Binds a Java callback that turns a year, a month and a day into display text.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/DateFormatter", "", "DevExpress.Xamarin.Android.Editors.IDateFormatterInvoker")]
	public interface IDateFormatter : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The Java method format (III) returns a CharSequence. C# names it FormatFormatted and
		/// returns ICharSequence.
		/// </summary>
		[Register ("format", "(III)Ljava/lang/CharSequence;", "GetFormat_IIIHandler:DevExpress.Xamarin.Android.Editors.IDateFormatterInvoker, DevExpress.Xamarin.Android.Editors")]
		ICharSequence FormatFormatted (int year, int monthZeroBased, int dayOfMonth);
	}
}
