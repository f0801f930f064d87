/*
 * Exposes fields of a Java editor text class to managed code by reading and writing them through
 * JNI by name. A single static peer-members table, bound to the Java class when the type
 * initialises, serves every property. Each getter fetches its field as a local reference and hands
 * it to a managed wrapper. Each setter turns the managed value into a local reference, stores it
 * into the field, then deletes that reference. Six fields are typed as plain java.lang.Object and
 * one as a Drawable array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Core {
	public partial class DXBaseEditText : global::Java.Lang.Object {
		/// <summary>
		/// Every field access below resolves its field ID through this table, so the Java class
		/// name must match exactly or the first access fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/core/DXBaseEditText", typeof (DXBaseEditText));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected DXBaseEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Fields are looked up as "name.descriptor". "Ljava/lang/Object;" means the Java field is
		/// declared as Object, so the value comes back untyped and callers must convert it
		/// themselves.
		/// </summary>
		[Register ("internalInputManager")]
		public global::Java.Lang.Object InternalInputManager {
			// TransferLocalRef hands the local reference from GetObjectValue to the wrapper, which
			// releases it instead of leaving it in the thread's local reference table.
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("internalInputManager.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The finally block deletes the local reference even when SetValue throws. The
				// Java field holds its own reference to the object, so deleting this one does not
				// clear the field.
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("internalInputManager.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		[Register ("isOpenKeyboardOnRequestFocus")]
		public global::Java.Lang.Object IsOpenKeyboardOnRequestFocus {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("isOpenKeyboardOnRequestFocus.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("isOpenKeyboardOnRequestFocus.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		/// <summary>
		/// Although the name reads like a flag, the descriptor declares an Object field, so this
		/// returns a wrapped object, not a bool.
		/// </summary>
		[Register ("isSelected")]
		public global::Java.Lang.Object IsSelected {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("isSelected.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("isSelected.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		[Register ("launcherHandler")]
		public global::Java.Lang.Object LauncherHandler {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("launcherHandler.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("launcherHandler.Ljava/lang/Object;", this, new JniObjectReference (jlr));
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

		[Register ("transformation")]
		public global::Java.Lang.Object Transformation {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("transformation.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("transformation.Ljava/lang/Object;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

		/// <summary>
		/// The descriptor "[Landroid/graphics/drawable/Drawable;" marks a Drawable array, so reads
		/// go through JNIEnv array conversion instead of GetObject.
		/// </summary>
		[Register ("drawables")]
		public global::Android.Graphics.Drawables.Drawable[] Drawables {
			get { return (global::Android.Graphics.Drawables.Drawable[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceFields.GetObjectValue ("drawables.[Landroid/graphics/drawable/Drawable;", this).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Drawables.Drawable)); }
			set {
				// NewArray builds a Java Drawable array from the managed one; its local reference
				// is deleted once the field holds the array.
				var jlr = global::Android.Runtime.JNIEnv.NewArray (value);
				try {
					_members.InstanceFields.SetValue ("drawables.[Landroid/graphics/drawable/Drawable;", this, new JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}
	}
}
