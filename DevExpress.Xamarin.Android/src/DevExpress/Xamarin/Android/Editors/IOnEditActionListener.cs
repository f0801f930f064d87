/*
 * Binds a Java listener for editor IME actions.
 */
using Android.Runtime;
using Android.Views.InputMethods;
using Java.Interop;
using System;

namespace DevExpress.Xamarin.Android.Editors {
	[Register ("com/devexpress/editors/OnEditActionListener", "", "DevExpress.Xamarin.Android.Editors.IOnEditActionListenerInvoker")]
	public interface IOnEditActionListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Java passes a plain int. GeneratedEnum lets the binding present it as ImeAction, and the
		/// method returns a boolean.
		/// </summary>
		[Register ("onEditorAction", "(I)Z", "GetOnEditorAction_IHandler:DevExpress.Xamarin.Android.Editors.IOnEditActionListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnEditorAction ([GeneratedEnum] ImeAction actionId);
	}
}
