/*
 * Turns two Java expander callbacks into managed events. The Java side calls ContentSizeChanged or
 * IsExpanderCollapsed, and each of these raises its own handler field with the stored sender and a
 * new argument object. Both handlers share one Java object, so it counts as empty only when
 * neither field has subscribers.
 */
using System;
using Android.Runtime;
using Com.Devexpress.Editors.DataForm;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.RegisterAttribute ("mono/com/devexpress/editors/ExpanderListenerImplementor")]
	internal sealed class IExpanderListenerImplementor : global::Java.Lang.Object, IExpanderListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		private object sender;
		public EventHandler<ContentSizeChangedEventArgs> ContentSizeChangedHandler;
		public EventHandler<IsExpanderCollapsedEventArgs> IsExpanderCollapsedHandler;

		public IExpanderListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/ExpanderListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Example: with only IsExpanderCollapsedHandler set, this returns false, so the shared
		/// listener is still in use.
		/// </summary>
		internal static bool __IsEmpty (IExpanderListenerImplementor value)
		{
			return value.ContentSizeChangedHandler == null && value.IsExpanderCollapsedHandler == null;
		}

		public void ContentSizeChanged (global::Android.Views.View content) {
			// The local copy guards against a handler being removed between the null check and the
			// call.
			EventHandler<ContentSizeChangedEventArgs> eh = ContentSizeChangedHandler;
			if(eh != null)
				eh (sender, new ContentSizeChangedEventArgs (content));
		}

		public void IsExpanderCollapsed (ExpanderView expander, bool isCollapsed) {
			EventHandler<IsExpanderCollapsedEventArgs> eh = IsExpanderCollapsedHandler;
			if(eh != null)
				eh (sender, new IsExpanderCollapsedEventArgs (expander, isCollapsed));
		}
	}

	/// <summary>
	/// Read-only after construction; these pass on the changed content view, or the expander with
	/// its new collapsed state.
	/// </summary>
	public class ContentSizeChangedEventArgs : EventArgs {
		global::Android.Views.View content;
		public ContentSizeChangedEventArgs (global::Android.Views.View content) {
			this.content = content;
		}
		public global::Android.Views.View Content { get { return content; } }
	}

	public class IsExpanderCollapsedEventArgs : EventArgs {
		ExpanderView expander;
		bool isCollapsed;
		public IsExpanderCollapsedEventArgs (ExpanderView expander, bool isCollapsed) {
			this.expander = expander;
			this.isCollapsed = isCollapsed;
		}
		public ExpanderView Expander { get { return expander; } }
		public bool IsCollapsed { get { return isCollapsed; } }
	}
}
