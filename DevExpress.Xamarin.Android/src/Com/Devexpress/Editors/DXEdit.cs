/*
 * Exposes six fields of a Java edit control to managed code through JNI field access by name. Each
 * getter reads its field as a local reference and passes ownership to a managed wrapper. Each
 * setter creates a local reference for the value, writes it, and deletes the reference in a
 * finally block. Five fields are plain java.lang.Object and one, stateList, is an Object array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors {
	public partial class DXEdit : global::Java.Lang.Object {
		/// <summary>
		/// This class and DXBaseEditText each have their own table, so the layoutParams field below
		/// resolves against this Java class, not the other.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DXEdit", typeof (DXEdit));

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

		/// <summary>
		/// Used when the runtime wraps a Java instance made elsewhere; this class has no
		/// constructor that creates a new Java object.
		/// </summary>
		protected DXEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("internalEditListener")]
		public global::Java.Lang.Object InternalEditListener {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("internalEditListener.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("internalEditListener.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		[Register ("invalidError")]
		public global::Java.Lang.Object InvalidError {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("invalidError.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("invalidError.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		/// <summary>
		/// Despite the name, notifyIfChanged is read and written as a plain Object field; no Java
		/// method is called here.
		/// </summary>
		[Register ("notifyIfChanged")]
		public global::Java.Lang.Object NotifyIfChanged {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("notifyIfChanged.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("notifyIfChanged.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		[Register ("popupContentView")]
		public global::Java.Lang.Object PopupContentView {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("popupContentView.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("popupContentView.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		[Register ("layoutParams")]
		public global::Java.Lang.Object LayoutParams {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("layoutParams.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("layoutParams.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		/// <summary>
		/// stateList is an Object array field ("[Ljava/lang/Object;"). Reads convert it through
		/// JNIEnv.GetArray and writes through JNIEnv.NewArray, rather than wrapping a single
		/// object.
		/// </summary>
		[Register ("stateList")]
		public global::Java.Lang.Object[] StateList {
			get { return (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceFields.GetObjectValue ("stateList.[Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object)); }
			set {
				// The Java array made here has only this local reference until SetValue stores it;
				// deleting the reference afterwards leaves the field's own reference in place.
				var jlr = global::Android.Runtime.JNIEnv.NewArray (value);
				try {
					_members.InstanceFields.SetValue ("stateList.[Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}
	}
}
