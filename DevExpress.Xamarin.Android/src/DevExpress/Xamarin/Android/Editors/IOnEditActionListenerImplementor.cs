/*
 * Turns the Java edit-action callback into a managed event whose handlers decide the boolean
 * returned to Java. The constructor creates the Java peer and stores the sender passed to every
 * handler, and __IsEmpty is true when no handler is attached.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.RegisterAttribute ("mono/com/devexpress/editors/OnEditActionListenerImplementor")]
	internal sealed class IOnEditActionListenerImplementor : global::Java.Lang.Object, IOnEditActionListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		private object sender;

		public EventHandler<EditActionEventArgs> Handler;
		public IOnEditActionListenerImplementor (object sender) 
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/OnEditActionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		internal static bool __IsEmpty (IOnEditActionListenerImplementor value)
		{
			return value.Handler == null;
		}

		public bool OnEditorAction([global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId) {
			EventHandler<EditActionEventArgs> eh = Handler;
			if(eh != null) {
				// Handled starts as true, so a handler that leaves it alone reports the action as
				// consumed. With no handler attached, the method returns false instead.
				var args = new EditActionEventArgs(handled : true, actionId : actionId);
				eh (sender, args);
				return args.Handled;
			}
			return false;
		}
	}
}
