/*
 * Extends IBaseGestureListener with chip callbacks. An implementer handles the base taps as well
 * as the close-icon tap, the confirmed single tap and size changes.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/ChipAction", "", "DevExpress.Xamarin.Android.Editors.IChipActionInvoker")]
	public interface IChipAction : IJavaObject, IDisposable, IJavaPeerable, IBaseGestureListener {
		[Register("onCloseIconTap", "()Z", "GetOnCloseIconTapHandler:DevExpress.Xamarin.Android.Editors.IChipActionInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnCloseIconTap ();

		[Register("onSingleTapConfirmed", "()Z", "GetOnSingleTapConfirmedHandler:DevExpress.Xamarin.Android.Editors.IChipActionInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnSingleTapConfirmed ();

		/// <summary>
		/// Unlike the other callbacks here, this one has signature ()V and returns nothing.
		/// </summary>
		[Register("onSizeChanged", "()V", "GetOnSizeChangedHandler:DevExpress.Xamarin.Android.Editors.IChipActionInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnSizeChanged ();
	}
}
