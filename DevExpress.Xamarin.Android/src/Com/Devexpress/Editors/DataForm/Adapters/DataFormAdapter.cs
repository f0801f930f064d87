/*
 * Adds one typed field accessor to an abstract adapter class bound to a Java class. Unlike the
 * untyped fields in the editor bindings, this descriptor names DXDataFormDataProvider, so reads
 * come back as that wrapper type rather than as a bare Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Adapters {
	public abstract partial class DataFormAdapter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/adapters/DataFormAdapter", typeof (DataFormAdapter));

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

		protected DataFormAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The field name and full class descriptor must match the Java declaration exactly. The
		/// setter deletes its temporary local reference in finally, whether or not SetValue
		/// succeeds.
		/// </summary>
		[Register ("dXDataFormDataProvider")]
		public global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider DXDataFormDataProvider {
			get { return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider> (_members.InstanceFields.GetObjectValue ("dXDataFormDataProvider.Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dXDataFormDataProvider.Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}
	}
}
