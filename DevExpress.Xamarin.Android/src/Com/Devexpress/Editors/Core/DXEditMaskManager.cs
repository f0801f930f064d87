/*
 * Gives managed access to one field of a Java mask-handling class, read and written through JNI by
 * name and descriptor via this class's own static peer-members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Core {
	public partial class DXEditMaskManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/core/DXEditMaskManager", typeof (DXEditMaskManager));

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

		protected DXEditMaskManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The field is declared as java.lang.Object on the Java side, so the getter yields an
		/// untyped wrapper rather than a bool, whatever the name suggests. The setter deletes its
		/// temporary local reference in finally once the value is stored.
		/// </summary>
		[Register ("isDataFormPhoneMaskMode")]
		public global::Java.Lang.Object IsDataFormPhoneMaskMode {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("isDataFormPhoneMaskMode.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("isDataFormPhoneMaskMode.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}
	}
}
