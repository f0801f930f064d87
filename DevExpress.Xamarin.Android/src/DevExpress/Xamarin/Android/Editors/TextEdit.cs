/*
 * Binds the Java text editor that adds a display text formatter, a format string, an input mask
 * and the mask's placeholder character to TextEditBase. Each property forwards straight to its
 * Java getter or setter. On the way in, strings and objects become JNI handles; on the way out,
 * results become managed values again. These members are called non-virtually, so the Java method
 * of this class runs even if a Java subclass overrides it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.Register ("com/devexpress/editors/TextEdit", DoNotGenerateAcw=true)]
	public class TextEdit : TextEditBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/TextEdit", typeof (TextEdit));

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

		protected TextEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TextEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// With the runtime type passed here, a managed subclass of TextEdit gets a Java
				// object of its own class rather than the plain editor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		public override unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/editors/style/TextEditStyle;";
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe IDisplayTextFormatter DisplayTextFormatter {
			[Register ("getDisplayTextFormatter", "()Lcom/devexpress/editors/DisplayTextFormatter;", "")]
			get {
				const string __id = "getDisplayTextFormatter.()Lcom/devexpress/editors/DisplayTextFormatter;";
				// The formatter is held on the Java side. The getter returns the wrapper of
				// whatever object Java holds, and null when the handle is null.
				return global::Java.Lang.Object.GetObject<IDisplayTextFormatter> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDisplayTextFormatter", "(Lcom/devexpress/editors/DisplayTextFormatter;)V", "")]
			set {
				const string __id = "setDisplayTextFormatter.(Lcom/devexpress/editors/DisplayTextFormatter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null formatter is sent as a null handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the formatter's wrapper from being collected while Java still reads
					// its handle during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe string Format {
			[Register ("getFormat", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFormat.()Ljava/lang/String;";
				// GetString copies the Java string into a managed one and releases the local
				// reference; a null Java string gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFormat", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setFormat.(Ljava/lang/String;)V";
				// NewString makes a local reference for the call, and a null value gives a null
				// handle. The finally block deletes the reference even when the Java setter
				// throws, so repeated sets do not fill the local reference table.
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

		public unsafe string Mask {
			[Register ("getMask", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMask.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMask", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setMask.(Ljava/lang/String;)V";
				// Same conversion as Format: one local reference per set, always deleted
				// afterwards.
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

		public unsafe char MaskPlaceholderChar {
			[Register ("getMaskPlaceholderChar", "()C", "")]
			get {
				const string __id = "getMaskPlaceholderChar.()C";
				// A Java char is a UTF-16 code unit, so it maps to a C# char with no conversion.
				return _members.InstanceMethods.InvokeNonvirtualCharMethod (__id, this, null);
			}
			[Register ("setMaskPlaceholderChar", "(C)V", "")]
			set {
				const string __id = "setMaskPlaceholderChar.(C)V";
				// A char is passed by value and holds no JNI reference, so nothing needs releasing
				// or keeping alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
