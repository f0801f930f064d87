/*
 * Binds an abstract Java listener class to a managed type. A managed subclass creates its matching
 * Java object through the no-argument constructor. OnHandledClick receives a view and returns a
 * bool. TextEditBase.SetClearIconClickedListener accepts an instance of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.Register ("com/devexpress/editors/OnClickHandledListener", DoNotGenerateAcw=true)]
	public abstract class OnClickHandledListener : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/OnClickHandledListener", typeof (OnClickHandledListener));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected OnClickHandledListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe OnClickHandledListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A handle that is already set means a Java object is bound to this instance, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// This object's runtime type is passed, so a managed subclass gets a Java object
				// of its own class. The handle is bound before FinishCreateInstance completes the
				// construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		[Register ("onHandledClick", "(Landroid/view/View;)Z", "")]
		public abstract bool OnHandledClick (global::Android.Views.View v);
	}
}
