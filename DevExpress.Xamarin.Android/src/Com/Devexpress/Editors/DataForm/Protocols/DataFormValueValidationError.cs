/*
 * Wraps a sealed Java object that holds one validation result: a flag saying whether there is an
 * error, and the error's text. Managed code creates it with the parameterless constructor, which
 * builds the Java object. Both values are then read or set through nonvirtual Java getter and
 * setter calls. Nothing is cached on the managed side, so every access crosses JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormValueValidationError", DoNotGenerateAcw=true)]
	public sealed class DataFormValueValidationError : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormValueValidationError", typeof (DataFormValueValidationError));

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

		internal DataFormValueValidationError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DataFormValueValidationError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creating a Java object if this instance already wraps one.
			if (Handle != IntPtr.Zero)
				return;
			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		public unsafe bool HasError {
			[Register ("getHasError", "()Z", "")]
			get {
				const string __id = "getHasError.()Z";
				// "()Z" returns a JNI boolean, which maps straight to bool with no wrapper object.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHasError", "(Z)V", "")]
			set {
				const string __id = "setHasError.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe string ErrorText {
			[Register ("getErrorText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorText.()Ljava/lang/String;";
				// GetString converts the returned Java string to a .NET string and, given
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrorText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setErrorText.(Ljava/lang/String;)V";
				// NewString makes a Java string local reference, which the finally block deletes
				// even if setErrorText throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
