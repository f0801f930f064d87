/*
 * Binds a Java listener for data form changes: a group collapsing, identified by an integer group
 * id, and a size change of a DataFormView.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/OnDataFromChangedListener", "", "DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListenerInvoker")]
	public interface IOnDataFromChangedListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Signature (IZ)V takes an int group id and a boolean collapsed flag, and returns nothing.
		/// </summary>
		[Register ("groupCollapseChanged", "(IZ)V", "GetGroupCollapseChanged_IZHandler:DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void GroupCollapseChanged (int groupId, bool isCollapsed);

		/// <summary>
		/// Passes the DataFormView itself, so the handler can tell which form resized.
		/// </summary>
		[Register ("sizeChanged", "(Lcom/devexpress/editors/DataFormView;)V", "GetSizeChanged_Lcom_devexpress_editors_DataFormView_Handler:DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void SizeChanged (DataFormView dataFormView);
	}
}
