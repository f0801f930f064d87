/*
 * Binds a Java delegate that is called with a chip's new text color.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/ChipDrawableDelegate", "", "DevExpress.Xamarin.Android.Editors.IChipDrawableDelegateInvoker")]
	public interface IChipDrawableDelegate : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Signature (I)V passes the color as a single Java int and returns nothing.
		/// </summary>
		[Register ("onChipTextColorChange", "(I)V", "GetOnChipTextColorChange_IHandler:DevExpress.Xamarin.Android.Editors.IChipDrawableDelegateInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnChipTextColorChange (int color);
	}
}
