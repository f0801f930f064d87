/*
 * Binds a Java enum with three constants: Left, Right and Top. Each static property looks up the
 * matching Java static field by name and descriptor on every access and wraps the constant it gets
 * back. The internal constructor only lets the runtime wrap existing instances, so managed code
 * cannot create new values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/EditorLabelPosition", DoNotGenerateAcw=true)]
	public sealed class EditorLabelPosition : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/EditorLabelPosition", typeof (EditorLabelPosition));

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

		internal EditorLabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The field name inside the descriptor string selects the Java constant, not the property
		/// name. A field missing on the Java side fails at its first lookup.
		/// </summary>
		[Register ("Left")]
		public static EditorLabelPosition Left {
			get { return global::Java.Lang.Object.GetObject<EditorLabelPosition> (_members.StaticFields.GetObjectValue ("Left.Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Right")]
		public static EditorLabelPosition Right {
			get { return global::Java.Lang.Object.GetObject<EditorLabelPosition> (_members.StaticFields.GetObjectValue ("Right.Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Top")]
		public static EditorLabelPosition Top {
			get { return global::Java.Lang.Object.GetObject<EditorLabelPosition> (_members.StaticFields.GetObjectValue ("Top.Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	}
}
