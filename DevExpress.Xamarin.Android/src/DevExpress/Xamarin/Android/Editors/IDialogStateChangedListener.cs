/*
 * Binds a Java listener that reports dialog state changes for an editor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/DialogStateChangedListener", "", "DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerInvoker")]
	public interface IDialogStateChangedListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Receives the EditBase that raised the event and a Java boolean for the dialog state. It
		/// returns nothing.
		/// </summary>
		[Register ("onDialogStateChanged", "(Lcom/devexpress/editors/EditBase;Z)V", "GetOnDialogStateChanged_Lcom_devexpress_editors_EditBase_ZHandler:DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnDialogStateChanged (EditBase edit, bool isDialogShown);
	}
}
