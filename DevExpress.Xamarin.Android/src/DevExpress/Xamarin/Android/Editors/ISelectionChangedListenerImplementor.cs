/*
 * Passes the Java selection-changed callback to a managed handler field, wrapping the start and
 * end offsets in SelectionChangedEventArgs with the stored sender as source. The Java peer is
 * created before the sender is recorded, and __IsEmpty is true when no handler is attached.
 * Copying the handler to a local keeps a concurrent unsubscribe from making the invocation null.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.RegisterAttribute ("mono/com/devexpress/editors/SelectionChangedListenerImplementor")]
	internal sealed class ISelectionChangedListenerImplementor : global::Java.Lang.Object, ISelectionChangedListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		private object sender;
		public EventHandler<SelectionChangedEventArgs> Handler;

		public ISelectionChangedListenerImplementor (object sender) 
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/SelectionChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}
		internal static bool __IsEmpty (ISelectionChangedListenerImplementor value)
		{
			return value.Handler == null;
		}

		public void OnSelectionChanged(int selStart, int selEnd) {
			EventHandler<SelectionChangedEventArgs> eh = Handler;
			if(eh != null)
				eh (sender, new SelectionChangedEventArgs(selStart, selEnd));
		}
	}
}
