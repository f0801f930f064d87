/*
 * Bridges a Java drop-down state callback to a managed event: the Java side calls
 * OnDropDownStateChanged, which raises Handler with the stored sender and a new argument object.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.RegisterAttribute ("mono/com/devexpress/editors/DropDownStateChangedListenerImplementor")]
	internal sealed class IDropDownStateChangedListenerImplementor : global::Java.Lang.Object, IDropDownStateChangedListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		private object sender;

		public EventHandler<DropDownStateChangedEventArgs> Handler;
		/// <summary>
		/// Creates the matching Java object through its no-argument constructor, then stores the
		/// sender that handlers will receive.
		/// </summary>
		public IDropDownStateChangedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/DropDownStateChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// True once no handler remains, meaning the listener has nothing left to raise.
		/// </summary>
		internal static bool __IsEmpty (IDropDownStateChangedListenerImplementor value)
		{
			return value.Handler == null;
		}

		public void OnDropDownStateChanged (EditBase edit, bool isDropDownOpened) {
			// Copy the delegate first so that a handler removed between the check and the call
			// can't cause a null invocation.
			EventHandler<DropDownStateChangedEventArgs> eh = Handler;
			if(eh != null)
				eh (sender, new DropDownStateChangedEventArgs (edit, isDropDownOpened));
		}
	}

	public class DropDownStateChangedEventArgs : EventArgs {
		EditBase edit;
		bool isDropDownOpened;
		public DropDownStateChangedEventArgs (EditBase edit, bool isDropDownOpened) {
			this.edit = edit;
			this.isDropDownOpened = isDropDownOpened;
		}
		public bool IsDropDownOpened { get { return isDropDownOpened; } }
	}
}
