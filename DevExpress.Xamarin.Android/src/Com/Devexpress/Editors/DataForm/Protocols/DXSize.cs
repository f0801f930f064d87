/*
 * Wraps a sealed Java size value built from a number, an integer range and two flags. Managed code
 * can create one through the public constructor or receive one through the internal wrapping
 * constructor; no members are exposed for reading it back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXSize", DoNotGenerateAcw=true)]
	public sealed class DXSize : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXSize", typeof (DXSize));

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

		internal DXSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(FIIZZ)V", "")]
		public unsafe DXSize (float value, int minValue, int maxValue, bool isStar, bool isAuto) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "(FIIZZ)V" means float, int, int, boolean, boolean, void, so the five arguments are
			// packed in exactly that order. For example, new DXSize(1.5f, 0, 100, true, false)
			// fills slots 0 to 4 with 1.5, 0, 100, true and false.
			const string __id = "(FIIZZ)V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (minValue);
				__args [2] = new JniArgumentValue (maxValue);
				__args [3] = new JniArgumentValue (isStar);
				__args [4] = new JniArgumentValue (isAuto);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}
	}
}
