/*
 * Exposes the fields of a Java phone-mask entry as read-write properties that access the Java
 * fields directly. Each getter wraps the current field value. Each setter writes the new value
 * through a temporary local reference, which is deleted in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.PhoneMask {
	public partial class PhoneMaskItem : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class and the field IDs; every property resolves its field through this
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/PhoneMask.PhoneMaskItem", typeof (PhoneMaskItem));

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
		/// This constructor is protected, so instances come from Java objects handed to managed
		/// code or from managed subclasses.
		/// </summary>
		protected PhoneMaskItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("prefix")]
		public global::Java.Lang.Object Prefix {
			// The field is typed java.lang.Object, so the result is not narrowed to a string or
			// number here.
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("prefix.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Writing the field bypasses any Java setter, and a null value stores Java
					// null.
					_members.InstanceFields.SetValue ("prefix.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		[Register ("country")]
		public global::Java.Lang.Object Country {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("country.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("country.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		[Register ("countryCode")]
		public global::Java.Lang.Object CountryCode {
			// countryCode is a separate field from country; setting one does not update the other.
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("countryCode.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("countryCode.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}
	}
}
