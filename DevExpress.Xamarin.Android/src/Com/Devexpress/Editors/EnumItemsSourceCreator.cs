/*
 * Binds a Java class for managed code, and extends disposal with a hook that runs before the
 * wrapper releases its Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors {
	public partial class EnumItemsSourceCreator : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/EnumItemsSourceCreator", typeof (EnumItemsSourceCreator));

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

		protected EnumItemsSourceCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override void Dispose (bool disposing)
		{
			// DisposeImpl runs first, while Handle is still valid, so cleanup there can still call
			// into Java; base.Dispose then releases the reference.
			DisposeImpl ();
			base.Dispose (disposing);
		}

		partial void DisposeImpl ();
	}
}
