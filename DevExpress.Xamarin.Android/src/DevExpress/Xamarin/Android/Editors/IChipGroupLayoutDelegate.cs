/*
 * Binds a Java delegate notified, with no arguments, of a chip group multiline change.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/ChipGroupLayoutDelegate", "", "DevExpress.Xamarin.Android.Editors.IChipGroupLayoutDelegateInvoker")]
	public interface IChipGroupLayoutDelegate : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Signature ()V passes no data and returns nothing.
		/// </summary>
		[Register ("onMultilineChange", "()V", "GetOnMultilineChangeHandler:DevExpress.Xamarin.Android.Editors.IChipGroupLayoutDelegateInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnMultilineChange ();
	}
}
