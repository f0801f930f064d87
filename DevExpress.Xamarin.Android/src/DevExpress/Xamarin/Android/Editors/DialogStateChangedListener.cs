/*
 * Connects the Java listener interface com.devexpress.editors.DialogStateChangedListener to .NET
 * in both directions. IDialogStateChangedListenerInvoker wraps a Java object that implements the
 * interface, so managed callers can invoke onDialogStateChanged through JNI. Its static n_ method
 * routes calls coming from Java into a managed implementation.
 * IDialogStateChangedListenerImplementor is a Java-visible peer that turns each callback into a
 * call of its Handler, passing the sender it was given at construction and a
 * DialogStateChangedEventArgs with the editor and the shown flag. The invoker holds a global
 * reference to the Java object's class from construction until Dispose, and it fetches the method
 * ID on the first call.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DialogStateChangedListener']"
	[global::Android.Runtime.Register ("com/devexpress/editors/DialogStateChangedListener", DoNotGenerateAcw=true)]
	internal class IDialogStateChangedListenerInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor creates it and
		/// Dispose releases it, and method lookups resolve against it, so it must still be valid
		/// whenever OnDialogStateChanged runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Peer metadata shared by all instances that ties this managed type to the Java interface
		/// name; java_class_ref reads the interface's class handle from it for Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/DialogStateChangedListener", typeof (IDialogStateChangedListenerInvoker));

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
		public static global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor's argument list, so a handle whose object does not
		/// implement the Java interface is rejected before any wrapper state exists; the exception
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.DialogStateChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// A reference is deleted only when it is non-zero and is zeroed afterwards, so Dispose
			// can run more than once without freeing the same global reference twice; the base
			// class then releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2032:RequiresDynamicCode", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		public IDialogStateChangedListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that would die with the current JNI frame,
			// so it is promoted to a global one and the local one is dropped at once to avoid
			// piling up local references.
			var cls = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (cls);
			JNIEnv.DeleteLocalRef (cls);
		}

		/// <summary>
		/// Shared by all instances and built on first request, so the native-callable delegate for
		/// the Java-to-managed path is created only once.
		/// </summary>
		static Delegate cb_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate that native code calls into; the cast fixes its marshalled
		/// shape (two pointers, an object, a boolean, no result), which must match the parameter
		/// list of n_OnDialogStateChanged_Lcom_devexpress_editors_EditBase_Z.
		/// </summary>
		static Delegate GetOnDialogStateChanged_Lcom_devexpress_editors_EditBase_ZHandler ()
		{
			if (cb_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z == null)
				cb_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnDialogStateChanged_Lcom_devexpress_editors_EditBase_Z);
			return cb_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z;
		}

		/// <summary>
		/// Entry point for calls from Java. Both handles are wrapped with DoNotTransfer because the
		/// Java caller still owns those references, and the call is then forwarded to the managed
		/// implementation of the interface.
		/// </summary>
		static void n_OnDialogStateChanged_Lcom_devexpress_editors_EditBase_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, bool isDialogShown)
		{
			global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Editors.EditBase? edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (native_edit, JniHandleOwnership.DoNotTransfer);
			__this.OnDialogStateChanged (edit, isDialogShown);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first OnDialogStateChanged call looks it up
		/// against class_ref.
		/// </summary>
		IntPtr id_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z;
		public unsafe void OnDialogStateChanged (global::DevExpress.Xamarin.Android.Editors.EditBase? edit, bool isDialogShown)
		{
			// The descriptor must match the Java method exactly (an EditBase argument, a boolean
			// and a void return), otherwise the lookup fails.
			if (id_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z == IntPtr.Zero)
				id_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z = JNIEnv.GetMethodID (class_ref, "onDialogStateChanged", "(Lcom/devexpress/editors/EditBase;Z)V");
			JValue* __args = stackalloc JValue [2];
			// A null editor is sent as IntPtr.Zero, which Java receives as null; for example, edit
			// null and isDialogShown true produce the arguments {0, true}.
			__args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
			__args [1] = new JValue (isDialogShown);
			JNIEnv.CallVoidMethod (Handle, id_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z, __args);
		}
	}

	/// <summary>
	/// Event data raised by the implementor; the constructor keeps both the editor and the flag,
	/// and IsDialogShown returns the flag.
	/// </summary>
	public class DialogStateChangedEventArgs : EventArgs {
		private EditBase edit;
		private bool isDialogShown;

		public DialogStateChangedEventArgs (EditBase edit, bool isDialogShown)
        {
			this.edit = edit;
			this.isDialogShown = isDialogShown;
		}

		public bool IsDialogShown {
			get { return isDialogShown; }
        }
    }

	/// <summary>
	/// Java-visible peer registered under its own Java name. Creating it builds the Java object
	/// first and then records the sender that every raised event reports.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/devexpress/editors/DialogStateChangedListenerImplementor")]
	internal sealed class IDialogStateChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener {
		
		object sender;

		/// <summary>
		/// StartCreateInstance runs the Java no-argument constructor and hands the returned local
		/// reference to the base object; FinishCreateInstance completes the pairing on that handle
		/// before sender is stored.
		/// </summary>
		public IDialogStateChangedListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/DialogStateChangedListenerImplementor", "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		
		/// <summary>
		/// Subscribers attach here; while it is null, callbacks from Java are dropped without
		/// raising anything.
		/// </summary>
		public System.EventHandler<global::DevExpress.Xamarin.Android.Editors.DialogStateChangedEventArgs> Handler;
	
		public void OnDialogStateChanged (global::DevExpress.Xamarin.Android.Editors.EditBase? edit, bool isDialogShown)
		{
			// Reading the field once into a local means a subscriber removed after the null check
			// cannot lead to a call through null.
			var __h = Handler;
			if (__h != null)
				__h (this.sender, new global::DevExpress.Xamarin.Android.Editors.DialogStateChangedEventArgs (edit, isDialogShown));
		}
		
		/// <summary>
		/// Returns true once no subscriber remains, which lets callers tell that this implementor
		/// has no handler left.
		/// </summary>
		internal static bool __IsEmpty (global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
