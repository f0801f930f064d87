/*
 * Bridges the Java interface com.devexpress.editors.DisplayTextFormatter, whose format method
 * takes a format text and a value text and returns a CharSequence. Managed callers use
 * FormatFormatted, which converts both arguments to local JNI references, calls the Java method,
 * wraps the result and then frees the two argument references. Calls from Java enter through
 * n_Format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_, which wraps the incoming texts, runs
 * the managed implementation and returns its result as a local handle. The constructor validates
 * the handle and keeps a global class reference until Dispose, and the method ID is fetched lazily
 * on the first call.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DisplayTextFormatter']"
	[global::Android.Runtime.Register ("com/devexpress/editors/DisplayTextFormatter", DoNotGenerateAcw=true)]
	internal class IDisplayTextFormatterInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.IDisplayTextFormatter {
		/// <summary>
		/// Global reference to the wrapped object's class, needed for the method lookup; Dispose
		/// frees it and resets it to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static peer metadata naming the Java interface; java_class_ref supplies the class that
		/// Validate checks against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/DisplayTextFormatter", typeof (IDisplayTextFormatterInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2032:RequiresDynamicCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2032:RequiresDynamicCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2032:RequiresDynamicCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		public static global::DevExpress.Xamarin.Android.Editors.IDisplayTextFormatter GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDisplayTextFormatter> (handle, transfer);
		}

		/// <summary>
		/// Runs within the base constructor's argument list, so a handle of the wrong type throws
		/// InvalidCastException before any wrapper state is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.DisplayTextFormatter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus reset keeps a second Dispose from deleting the same global
			// reference again; the base class then releases the object itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2032:RequiresDynamicCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		public IDisplayTextFormatterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass dies with the current JNI frame, so it is
			// copied to a global reference and the local one is freed immediately.
			var cls = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (cls);
			JNIEnv.DeleteLocalRef (cls);
		}

		static Delegate cb_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		/// <summary>
		/// Built once for all instances on first request; the delegate's shape (two pointers, two
		/// object references, returning a reference) must match the static n_ method below.
		/// </summary>
		static Delegate GetFormat_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ == null)
				cb_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_);
			return cb_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Java's argument references stay owned by the Java caller, so they are wrapped with
		/// DoNotTransfer, and the managed result is returned to Java as a new local handle.
		/// </summary>
		static IntPtr n_Format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format, IntPtr native_text)
		{
			global::DevExpress.Xamarin.Android.Editors.IDisplayTextFormatter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDisplayTextFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence? format = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_format, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence? text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.FormatFormatted (format, text));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first FormatFormatted call looks it up.
		/// </summary>
		IntPtr id_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_;
		public unsafe global::Java.Lang.ICharSequence FormatFormatted (global::Java.Lang.ICharSequence? format, global::Java.Lang.ICharSequence? text)
		{
			// The descriptor names two CharSequence parameters and a CharSequence return;
			// GetMethodID fails if it does not match the Java method.
			if (id_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "format", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)Ljava/lang/CharSequence;");
			JValue* __args = stackalloc JValue [2];
			// Each argument becomes a local reference created by this method, so this method must
			// also free it.
			IntPtr native_format = global::Android.Runtime.CharSequence.ToLocalJniHandle (format);	__args [0] = new JValue (native_format);
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);	__args [1] = new JValue (native_text);
			// The returned local reference is taken over by the wrapper through TransferLocalRef;
			// the argument references are still live here because the Java call needs them until
			// it returns.
			global::Java.Lang.ICharSequence __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
			// The two argument references are freed only after CallObjectMethod returns, so
			// repeated calls from a long-running managed loop do not accumulate local references.
			JNIEnv.DeleteLocalRef (native_format);
			JNIEnv.DeleteLocalRef (native_text);
			return __ret;
		}
	}
}
