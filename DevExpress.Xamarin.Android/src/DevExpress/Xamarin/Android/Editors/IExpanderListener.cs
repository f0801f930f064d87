/*
 * Binds a Java listener for an expander. One callback reports a change in content size, and the
 * other reports the collapsed state of an ExpanderView.
 */
using Android.Runtime;
using Android.Views;
using Com.Devexpress.Editors.DataForm;
using Java.Interop;
using System;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/ExpanderListener", "", "DevExpress.Xamarin.Android.Editors.IExpanderListenerInvoker")]
	public interface IExpanderListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Receives the content View whose size changed and returns nothing.
		/// </summary>
		[Register ("contentSizeChanged", "(Landroid/view/View;)V", "GetContentSizeChanged_Landroid_view_View_Handler:DevExpress.Xamarin.Android.Editors.IExpanderListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void ContentSizeChanged (View content);

		/// <summary>
		/// The name reads like a query, but the signature ends in V, so this is a notification with
		/// the ExpanderView and a boolean.
		/// </summary>
		[Register ("isExpanderCollapsed", "(Lcom/devexpress/editors/dataForm/ExpanderView;Z)V", "GetIsExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_ZHandler:DevExpress.Xamarin.Android.Editors.IExpanderListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void IsExpanderCollapsed (ExpanderView expander, bool isCollapsed);
	}
}
