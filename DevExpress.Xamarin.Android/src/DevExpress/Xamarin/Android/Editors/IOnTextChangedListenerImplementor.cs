/*
 * Relays the Java text-changed callback to a managed handler field, passing the editor and the new
 * text in TextChangedEventArgs with the stored sender as source. The constructor creates the Java
 * peer before recording the sender, and __IsEmpty is true when no handler is attached. The handler
 * is copied to a local before the null check, so it cannot become null between the check and the
 * call.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.RegisterAttribute ("mono/com/devexpress/editors/OnTextChangedListenerImplementor")]
	internal sealed class IOnTextChangedListenerImplementor : global::Java.Lang.Object, IOnTextChangedListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		private object sender;

		public EventHandler<TextChangedEventArgs> Handler;
		public IOnTextChangedListenerImplementor (object sender) 
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/OnTextChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		internal static bool __IsEmpty (IOnTextChangedListenerImplementor value)
		{
			return value.Handler == null;
		}

		public void OnTextChanged(DevExpress.Xamarin.Android.Editors.TextEditBase edit, Java.Lang.ICharSequence text) {
			EventHandler<TextChangedEventArgs> eh = Handler;
			if(eh != null)
				eh (sender, new TextChangedEventArgs(edit, text));
		}
	}
}
