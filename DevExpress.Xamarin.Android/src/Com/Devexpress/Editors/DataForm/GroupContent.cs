/*
 * Wraps a sealed Java class that managed code can only receive, never create: its sole constructor
 * is internal and takes an existing JNI reference. It has no members beyond the peer plumbing, and
 * DoNotGenerateAcw means no Java callable wrapper is produced for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/GroupContent", DoNotGenerateAcw=true)]
	public sealed class GroupContent : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/GroupContent", typeof (GroupContent));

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

		internal GroupContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
