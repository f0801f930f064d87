/*
 * Binds a Java multi-line text editor built on the text editor base: it creates or wraps the Java
 * instance and reads its style object through a virtual Java call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.Register ("com/devexpress/editors/MultilineEdit", DoNotGenerateAcw=true)]
	public class MultilineEdit : TextEditBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/MultilineEdit", typeof (MultilineEdit));

		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java instance; transfer decides whether this wrapper owns the
		/// reference.
		/// </summary>
		protected MultilineEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Skips creation if a handle is already attached; otherwise it creates the Java object for
		/// the runtime type and takes over its local reference. The context is kept alive
		/// throughout.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MultilineEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// A virtual call, unlike most calls in these bindings, so a Java subclass's override of
		/// getStyle is honored; the result is wrapped as a text editor style.
		/// </summary>
		public override unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/editors/style/TextEditStyle;";
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
