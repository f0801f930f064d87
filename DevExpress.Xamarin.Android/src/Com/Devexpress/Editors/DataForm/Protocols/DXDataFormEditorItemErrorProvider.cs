/*
 * Abstract binding for a Java error sink that receives a has-error flag and a message. Subclasses
 * implement the CharSequence overload, and the string overload adapts managed strings to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItemErrorProvider", DoNotGenerateAcw=true)]
	public abstract class DXDataFormEditorItemErrorProvider : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItemErrorProvider", typeof (DXDataFormEditorItemErrorProvider));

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

		protected DXDataFormEditorItemErrorProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("updateError", "(ZLjava/lang/CharSequence;)V", "")]
		public abstract void UpdateError (bool hasError, global::Java.Lang.ICharSequence errorText);

		public void UpdateError (bool hasError, string errorText)
		{
			// A null message stays null. Otherwise it is wrapped in a Java string, passed to the
			// abstract overload, and then disposed to release its Java reference.
			var jls_errorText = errorText == null ? null : new global::Java.Lang.String (errorText);
			UpdateError (hasError, jls_errorText);
			jls_errorText?.Dispose ();
		}
	}
}
