/*
 * Wraps a Java object implementing com.devexpress.editors.ChipGroupLayoutDelegate so managed code
 * can call its single no-argument onMultilineChange method through JNI. It also supplies the
 * static n_OnMultilineChange entry through which calls from Java reach a managed implementation.
 * Construction checks that the handle implements the interface and then holds a global reference
 * to the object's class until Dispose. The method ID is looked up against that class on the first
 * call and reused afterwards.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='ChipGroupLayoutDelegate']"
	[global::Android.Runtime.Register ("com/devexpress/editors/ChipGroupLayoutDelegate", DoNotGenerateAcw=true)]
	internal class IChipGroupLayoutDelegateInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.IChipGroupLayoutDelegate {
		/// <summary>
		/// Global reference to the wrapped object's own class; Dispose releases it and sets it back
		/// to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static peer metadata naming the Java interface; java_class_ref supplies the interface
		/// class that Validate tests against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/ChipGroupLayoutDelegate", typeof (IChipGroupLayoutDelegateInvoker));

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

		/// <summary>
		/// Returns a managed wrapper for the handle; transfer states whether the caller's reference
		/// passes to the wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2032:RequiresDynamicCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		public static global::DevExpress.Xamarin.Android.Editors.IChipGroupLayoutDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IChipGroupLayoutDelegate> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor's base argument, so a handle of the wrong type throws
		/// InvalidCastException before the wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.ChipGroupLayoutDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a repeated Dispose from releasing the same reference
			// twice; the base class then releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2032:RequiresDynamicCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		public IChipGroupLayoutDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives the current JNI
			// frame, and the local one is then freed immediately.
			var cls = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (cls);
			JNIEnv.DeleteLocalRef (cls);
		}

		static Delegate cb_onMultilineChange;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate once for all instances and returns the cached one
		/// after that; its marshalled shape (two pointers, no result) matches n_OnMultilineChange.
		/// </summary>
		static Delegate GetOnMultilineChangeHandler ()
		{
			if (cb_onMultilineChange == null)
				cb_onMultilineChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMultilineChange);
			return cb_onMultilineChange;
		}

		/// <summary>
		/// Calls from Java land here. The receiver is wrapped without taking ownership of the
		/// caller's reference, and the call is then forwarded to the managed object.
		/// </summary>
		static void n_OnMultilineChange (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.IChipGroupLayoutDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IChipGroupLayoutDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMultilineChange ();
		}
#pragma warning restore 0169

		IntPtr id_onMultilineChange;
		public void OnMultilineChange ()
		{
			// The lookup is lazy and per instance. The descriptor ()V means no arguments and a
			// void return, and a mismatch would make GetMethodID fail.
			if (id_onMultilineChange == IntPtr.Zero)
				id_onMultilineChange = JNIEnv.GetMethodID (class_ref, "onMultilineChange", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onMultilineChange);
		}
	}
}
