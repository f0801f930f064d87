/*
 * Binds a Java listener that reports drop-down state changes for an editor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/DropDownStateChangedListener", "", "DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerInvoker")]
	public interface IDropDownStateChangedListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Receives the EditBase that raised the event and a Java boolean for the drop-down state.
		/// It returns nothing.
		/// </summary>
		[Register ("onDropDownStateChanged", "(Lcom/devexpress/editors/EditBase;Z)V", "GetOnDropDownStateChanged_Lcom_devexpress_editors_EditBase_ZHandler:DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnDropDownStateChanged (EditBase edit, bool isDropDownOpened);
	}
}
