/*
 * Binds a Java listener that is given the new selection bounds.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/SelectionChangedListener", "", "DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerInvoker")]
	public interface ISelectionChangedListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Signature (II)V takes two Java ints, the selection start and end, and returns nothing.
		/// </summary>
		[Register ("onSelectionChanged", "(II)V", "GetOnSelectionChanged_IIHandler:DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnSelectionChanged (int selStart, int selEnd);
	}
}
