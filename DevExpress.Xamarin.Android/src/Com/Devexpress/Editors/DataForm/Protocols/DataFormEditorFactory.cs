/*
 * Abstract base for a factory that produces editor items. A managed subclass is created through
 * the parameterless constructor, which builds its Java object. Java code then calls Create with a
 * context, an EditorType constant and two integer IDs, and receives a DXDataFormEditorItem.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormEditorFactory", DoNotGenerateAcw=true)]
	public abstract class DataFormEditorFactory : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormEditorFactory", typeof (DataFormEditorFactory));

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

		protected DataFormEditorFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DataFormEditorFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the no-argument Java constructor; there is no argument buffer, so null
			// is passed.
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Register maps Java's create method to this abstract override. The argument order follows
		/// the descriptor: Context, EditorType, int groupId, int editorId.
		/// </summary>
		[Register ("create", "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/EditorType;II)Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItem;", "")]
		public abstract DXDataFormEditorItem Create (global::Android.Content.Context context, EditorType kind, int groupId, int editorId);
	}
}
