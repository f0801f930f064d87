/*
 * Gives managed code direct read and write access to ten fields of a Java date-editor base class,
 * without going through any Java methods. Every property follows one pattern. The getter reads the
 * field through the cached field ID and wraps the result. The setter makes a temporary local
 * reference to the new value, writes the field, then deletes the reference. Each field is declared
 * as java.lang.Object, so any Java object can be stored and nothing here checks its type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Editors.Base {
	public partial class DXAbstractDateEditor : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class and the instance field IDs looked up by the "name.signature"
		/// strings; all ten properties share it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/editors/base/DXAbstractDateEditor", typeof (DXAbstractDateEditor));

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
		/// This protected constructor is the only one, so instances come from wrapping existing
		/// Java objects or from managed subclasses.
		/// </summary>
		protected DXAbstractDateEditor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Reads and writes the Java field itself, so no Java getter or setter logic runs on either
		/// access.
		/// </summary>
		[Register ("focusByDefault")]
		public global::Java.Lang.Object FocusByDefault {
			// GetObject takes ownership of the local reference from the field read, and a Java
			// null field becomes a managed null.
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("focusByDefault.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// ToLocalJniHandle gives a fresh local reference, or zero for null, which stores
				// Java null. The reference is deleted in finally even if the write throws; once
				// written, the field holds its own reference to the object.
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("focusByDefault.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		/// <summary>
		/// Follows the same pattern as FocusByDefault, on the hasTodayButton field. The value is an
		/// untyped Java object and nothing here checks what it is.
		/// </summary>
		[Register ("hasTodayButton")]
		public global::Java.Lang.Object HasTodayButton {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("hasTodayButton.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("hasTodayButton.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		/// <summary>
		/// Each of the seven highlight properties maps to one weekday field by its name string. A
		/// mismatch between a string and the Java field would only show at run time, on the first
		/// access, when the ID lookup fails.
		/// </summary>
		[Register ("highlightFriday")]
		public global::Java.Lang.Object HighlightFriday {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("highlightFriday.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("highlightFriday.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		[Register ("highlightMonday")]
		public global::Java.Lang.Object HighlightMonday {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("highlightMonday.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("highlightMonday.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		[Register ("highlightSaturday")]
		public global::Java.Lang.Object HighlightSaturday {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("highlightSaturday.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("highlightSaturday.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		/// <summary>
		/// The weekday properties share nothing but _members, so setting one leaves the other six
		/// as they were.
		/// </summary>
		[Register ("highlightSunday")]
		public global::Java.Lang.Object HighlightSunday {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("highlightSunday.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("highlightSunday.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		[Register ("highlightThursday")]
		public global::Java.Lang.Object HighlightThursday {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("highlightThursday.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("highlightThursday.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		[Register ("highlightTuesday")]
		public global::Java.Lang.Object HighlightTuesday {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("highlightTuesday.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("highlightTuesday.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		[Register ("highlightWednesday")]
		public global::Java.Lang.Object HighlightWednesday {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("highlightWednesday.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("highlightWednesday.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		/// <summary>
		/// As with the others, this is a direct field access: the getter returns the current field
		/// value each time rather than a cached copy, so changes made by Java code are seen.
		/// </summary>
		[Register ("isCancellable")]
		public global::Java.Lang.Object IsCancellable {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("isCancellable.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The write stores the object in the Java field; the local reference made
					// above is only a temporary handle and is released in finally.
					_members.InstanceFields.SetValue ("isCancellable.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}
	}
}
