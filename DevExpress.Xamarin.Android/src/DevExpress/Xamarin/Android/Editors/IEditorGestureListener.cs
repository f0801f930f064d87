/*
 * Declares a Java listener interface with no members of its own, bound by name to its Java type.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/EditorGestureListener", "", "DevExpress.Xamarin.Android.Editors.IEditorGestureListenerInvoker")]
	public interface IEditorGestureListener : IJavaObject, IDisposable, IJavaPeerable {
	}
}
