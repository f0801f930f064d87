/*
 * Exposes the four constants of a Java enum as static properties. Each property reads the Java
 * class's static field on every access and wraps the result as a managed LayoutAlignment.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/LayoutAlignment", DoNotGenerateAcw=true)]
	public sealed class LayoutAlignment : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the Java class reference and the static field IDs used by the four getters below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/LayoutAlignment", typeof (LayoutAlignment));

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
		/// Instances are made only here, with the runtime wrapping existing Java constants; there
		/// is no public constructor.
		/// </summary>
		internal LayoutAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("Start")]
		public static LayoutAlignment Start {
			// The field ID string pairs the constant name with its type signature.
			// TransferLocalRef lets GetObject take over and free the local reference that the
			// field read returns.
			get { return global::Java.Lang.Object.GetObject<LayoutAlignment> (_members.StaticFields.GetObjectValue ("Start.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Center")]
		public static LayoutAlignment Center {
			get { return global::Java.Lang.Object.GetObject<LayoutAlignment> (_members.StaticFields.GetObjectValue ("Center.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Fill")]
		public static LayoutAlignment Fill {
			get { return global::Java.Lang.Object.GetObject<LayoutAlignment> (_members.StaticFields.GetObjectValue ("Fill.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("End")]
		public static LayoutAlignment End {
			get { return global::Java.Lang.Object.GetObject<LayoutAlignment> (_members.StaticFields.GetObjectValue ("End.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	}
}
