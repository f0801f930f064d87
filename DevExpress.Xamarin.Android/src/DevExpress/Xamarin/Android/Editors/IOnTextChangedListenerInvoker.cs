/*
 * Lets managed code call a Java text-changed listener and lets Java call a managed one. For
 * outgoing calls, the constructor validates the handle's type and keeps a global reference to its
 * class. OnTextChanged then resolves the method ID against that class on first use and passes the
 * editor and the text as JNI handles. For incoming calls, the native entry resolves the managed
 * listener and both arguments from their handles before invoking it. Dispose frees the class
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors
{
	[global::Android.Runtime.Register("com/devexpress/editors/OnTextChangedListener", DoNotGenerateAcw=true)]
	internal class IOnTextChangedListenerInvoker : global::Java.Lang.Object, IOnTextChangedListener
	{
		/// <summary>
		/// Global reference to the wrapped object's own class. It backs ThresholdClass and the
		/// method lookup, and Dispose releases and zeroes it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IOnTextChangedListener GetObject (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnTextChangedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.OnTextChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnTextChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_;
		/// <summary>
		/// Builds the delegate once and caches it in the static field, so every request returns the
		/// same instance.
		/// </summary>
		static Delegate GetOnTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_ == null)
				cb_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_);
			return cb_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_;
		}

		static void n_OnTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_text)
		{
			IOnTextChangedListener __this = global::Java.Lang.Object.GetObject<IOnTextChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the JNI references with the caller; these calls only look up or
			// create managed wrappers for them.
			TextEditBase edit = global::Java.Lang.Object.GetObject<TextEditBase> (native_edit, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			__this.OnTextChanged (edit, text);
		}
#pragma warning disable 0169
		IntPtr id_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_;
#pragma warning restore 0169
		public unsafe void OnTextChanged (TextEditBase edit, global::Java.Lang.ICharSequence text)
		{
			if (id_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "onTextChanged", "(Lcom/devexpress/editors/TextEditBase;Ljava/lang/CharSequence;)V");
			// The text is converted to a fresh local JNI reference, which must be deleted after
			// the call. The editor needs no such step because its existing handle is passed
			// directly, or zero when it is null.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
			__args [1] = new JValue (native_text);
			JNIEnv.CallVoidMethod  (Handle, id_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_, __args);
			// Frees the local reference created for the text; without this, each call would hold
			// one more local reference until the JNI frame ends.
			JNIEnv.DeleteLocalRef (native_text);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/OnTextChangedListener", typeof (IOnTextChangedListenerInvoker));
	}

}
