/*
 * Forwards callbacks from a Java listener peer to two managed handler fields, one per callback.
 * The constructor first creates the Java peer instance, then records the sender that both
 * callbacks pass as the event source. Each callback copies its handler into a local before the
 * null check, so a handler removed on another thread between the check and the call cannot cause a
 * null invocation. __IsEmpty is true only when neither handler is set.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.RegisterAttribute ("mono/com/devexpress/editors/OnDataFromChangedListenerImplementor")]
	internal sealed class IOnDataFromChangedListenerImplementor : global::Java.Lang.Object, IOnDataFromChangedListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		private object sender;
		public EventHandler<GroupCollapseChangedEventArgs> GroupCollapseChangedHandler;
		public EventHandler<SizeChangedEventArgs> SizeChangedHandler;

		public IOnDataFromChangedListenerImplementor (object sender) 
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/OnDataFromChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}
		internal static bool __IsEmpty (IOnDataFromChangedListenerImplementor value)
		{
			return value.GroupCollapseChangedHandler == null && value.SizeChangedHandler == null;
		}

		public void GroupCollapseChanged(int groupId, bool isCollapsed) {
			EventHandler<GroupCollapseChangedEventArgs> eh = GroupCollapseChangedHandler;
			if(eh != null)
				eh (sender, new GroupCollapseChangedEventArgs(groupId, isCollapsed));
		}

		public void SizeChanged(DevExpress.Xamarin.Android.Editors.DataFormView dataFormView) {
			EventHandler<SizeChangedEventArgs> eh = SizeChangedHandler;
			if(eh != null)
				eh (sender, new SizeChangedEventArgs(dataFormView));
		}
	}
}
