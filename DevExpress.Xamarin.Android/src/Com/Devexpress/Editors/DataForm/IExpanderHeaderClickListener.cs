/*
 * Declares the .NET side of a Java listener with one callback that takes no arguments. The
 * Register attributes tie the interface and the method to their Java names and to the invoker
 * type.
 */
using System;

namespace Com.Devexpress.Editors.DataForm {


	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/ExpanderHeaderClickListener", "", "Com.Devexpress.Editors.DataForm.IExpanderHeaderClickListenerInvoker")]
	public interface IExpanderHeaderClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {


		/// <summary>
		/// Signature ()V means no arguments and no return value.
		/// </summary>
		[global::Android.Runtime.Register ("onHeaderClicked", "()V", "GetOnHeaderClickedHandler:Com.Devexpress.Editors.DataForm.IExpanderHeaderClickListenerInvoker, DevExpress.Xamarin.Android.Editors")] 
		void OnHeaderClicked ();
	}
}
