/*
 * Bridges the Java interface com.devexpress.editors.DateFormatter, whose format method takes three
 * ints and returns a CharSequence. Managed callers use FormatFormatted, which passes year,
 * zero-based month and day of month through JNI and wraps the returned Java text. Calls coming
 * from Java enter through n_Format_III, which runs the managed implementation and hands its result
 * back as a local JNI handle. The constructor validates the handle and keeps a global class
 * reference that Dispose releases, and the method ID is fetched on first use.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DateFormatter']"
	[global::Android.Runtime.Register ("com/devexpress/editors/DateFormatter", DoNotGenerateAcw=true)]
	internal class IDateFormatterInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.IDateFormatter {
		/// <summary>
		/// Global reference to the wrapped object's class, used for the method lookup; it is valid
		/// from the constructor until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static peer metadata tying this type to the Java interface name; java_class_ref reads
		/// the interface class from it for Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/DateFormatter", typeof (IDateFormatterInvoker));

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
		public static global::DevExpress.Xamarin.Android.Editors.IDateFormatter GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDateFormatter> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so a handle that is not a DateFormatter
		/// throws InvalidCastException naming its real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.DateFormatter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only a non-zero reference and then zeroing it makes repeated Dispose calls
			// harmless before the base class releases the object.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2032:RequiresDynamicCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		public IDateFormatterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to the current JNI frame, so a
			// global copy is kept and the local one is freed at once.
			var cls = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (cls);
			JNIEnv.DeleteLocalRef (cls);
		}

		static Delegate cb_format_III;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate on first request and caches it for all instances;
		/// its shape (two pointers and three ints, returning a reference) must match n_Format_III.
		/// </summary>
		static Delegate GetFormat_IIIHandler ()
		{
			if (cb_format_III == null)
				cb_format_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_Format_III);
			return cb_format_III;
		}

		/// <summary>
		/// Called from Java with the three ints unchanged. The receiver is wrapped without taking
		/// ownership, and the managed result is converted to a local JNI handle that becomes Java's
		/// return value.
		/// </summary>
		static IntPtr n_Format_III (IntPtr jnienv, IntPtr native__this, int year, int monthZeroBased, int dayOfMonth)
		{
			global::DevExpress.Xamarin.Android.Editors.IDateFormatter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDateFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.FormatFormatted (year, monthZeroBased, dayOfMonth));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first FormatFormatted call.
		/// </summary>
		IntPtr id_format_III;
		public unsafe global::Java.Lang.ICharSequence FormatFormatted (int year, int monthZeroBased, int dayOfMonth)
		{
			if (id_format_III == IntPtr.Zero)
				id_format_III = JNIEnv.GetMethodID (class_ref, "format", "(III)Ljava/lang/CharSequence;");
			// Three slots filled in Java parameter order: year, then zero-based month, then day of
			// month.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (year);
			__args [1] = new JValue (monthZeroBased);
			__args [2] = new JValue (dayOfMonth);
			// The local reference returned by the Java call is handed to the wrapper with
			// TransferLocalRef, so the wrapper takes it over rather than copying it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_format_III, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
