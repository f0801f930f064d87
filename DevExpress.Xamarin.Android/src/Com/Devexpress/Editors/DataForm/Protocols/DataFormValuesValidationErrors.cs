/*
 * Wraps a sealed Java object that collects validation results for several values: a HasErrors flag
 * and a map from string keys to string error texts. Both properties call Java getters and setters
 * nonvirtually through JNI on each access, with no managed copy kept by this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormValuesValidationErrors", DoNotGenerateAcw=true)]
	public sealed class DataFormValuesValidationErrors : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormValuesValidationErrors", typeof (DataFormValuesValidationErrors));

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

		internal DataFormValuesValidationErrors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DataFormValuesValidationErrors () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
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

		public unsafe bool HasErrors {
			[Register ("getHasErrors", "()Z", "")]
			get {
				// The flag is read and set separately from Errors, so nothing in this binding
				// keeps the two in agreement.
				const string __id = "getHasErrors.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHasErrors", "(Z)V", "")]
			set {
				const string __id = "setHasErrors.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::System.Collections.Generic.IDictionary<string, string> Errors {
			[Register ("getErrors", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getErrors.()Ljava/util/Map;";
				// The java.util.Map returned by getErrors is wrapped as a JavaDictionary<string,
				// string>, which takes over its local reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrors", "(Ljava/util/Map;)V", "")]
			set {
				const string __id = "setErrors.(Ljava/util/Map;)V";
				// Converts the managed dictionary into a local Java Map reference for the call;
				// the finally block deletes that reference even if setErrors throws.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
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
