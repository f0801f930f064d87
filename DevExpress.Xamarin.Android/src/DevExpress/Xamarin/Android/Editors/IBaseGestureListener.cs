/*
 * Binds a Java gesture listener with three callbacks that take no arguments: double tap, long
 * press and single tap up. IChipAction extends this interface.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/BaseGestureListener", "", "DevExpress.Xamarin.Android.Editors.IBaseGestureListenerInvoker")]
	public interface IBaseGestureListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Each of the three callbacks has signature ()Z and returns a Java boolean to the Java
		/// caller.
		/// </summary>
		[Register ("onDoubleTap", "()Z", "GetOnDoubleTapHandler:DevExpress.Xamarin.Android.Editors.IBaseGestureListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnDoubleTap ();

		[Register ("onLongPress", "()Z", "GetOnLongPressHandler:DevExpress.Xamarin.Android.Editors.IBaseGestureListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnLongPress ();

		[Register ("onSingleTapUp", "()Z", "GetOnSingleTapUpHandler:DevExpress.Xamarin.Android.Editors.IBaseGestureListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnSingleTapUp ();
	}
}
