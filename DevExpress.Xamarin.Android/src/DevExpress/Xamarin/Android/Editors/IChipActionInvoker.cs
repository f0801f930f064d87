/*
 * Lets managed code call a Java object that implements com/devexpress/editors/ChipAction through
 * the IChipAction interface, and lets Java calls reach a managed IChipAction. The constructor
 * checks the handle's class and keeps a global reference to that object's runtime class. Each
 * outgoing call looks up its JNI method ID against that class on first use, caches it in an
 * instance field, and calls through JNIEnv. Incoming calls go through the n_ methods, which
 * resolve the Java receiver to its managed IChipAction and forward to it. Their delegates are
 * created on demand and kept in static fields.
 */
using System;
using Android.Runtime;


namespace DevExpress.Xamarin.Android.Editors {

	/// <summary>
	/// DoNotGenerateAcw=true stops the build from creating a Java wrapper class for this type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/ChipAction", DoNotGenerateAcw=true)]
	internal class IChipActionInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.IChipAction {
		/// <summary>
		/// This is the ChipAction interface class, not the object's concrete class; Validate checks
		/// against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete runtime class held in class_ref, not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This global reference belongs to this instance and is zero after Dispose; every method
		/// ID is looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static new global::DevExpress.Xamarin.Android.Editors.IChipAction? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IChipAction> (handle, transfer);
		}

		/// <summary>
		/// Validate runs as a base-constructor argument, so a handle of the wrong class throws
		/// InvalidCastException before the base constructor receives it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.ChipAction"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset below, means a second Dispose does not
			// delete the reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IChipActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current native
			// frame. It is promoted to a global reference so the method ID lookups can use it
			// later. The local reference is then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// This one delegate is shared by all instances and is created on first request.
		/// </summary>
		static Delegate? cb_onCloseIconTap;
#pragma warning disable 0169
		/// <summary>
		/// Warning 0169 is silenced around these members because nothing in this class calls them.
		/// </summary>
		static Delegate GetOnCloseIconTapHandler ()
		{
			if (cb_onCloseIconTap == null)
				cb_onCloseIconTap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnCloseIconTap);
			return cb_onCloseIconTap;
		}

		/// <summary>
		/// Entry point for Java calls. DoNotTransfer makes the lookup leave ownership of
		/// native__this with the caller. The managed bool result goes back as the JNI boolean.
		/// </summary>
		static bool n_OnCloseIconTap (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.IChipAction? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IChipAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnCloseIconTap ();
		}
#pragma warning restore 0169

		IntPtr id_onCloseIconTap;
		/// <summary>
		/// "()Z" means no arguments and a boolean result. The ID is cached per instance because
		/// class_ref can differ between instances.
		/// </summary>
		public bool OnCloseIconTap ()
		{
			if (id_onCloseIconTap == IntPtr.Zero)
				id_onCloseIconTap = JNIEnv.GetMethodID (class_ref, "onCloseIconTap", "()Z");

			// Calls the method on this wrapper's Java object and returns its boolean result
			// unchanged.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onCloseIconTap);
		}

		static Delegate? cb_onSingleTapConfirmed;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the close-icon handler, using the boolean-returning marshal type.
		/// </summary>
		static Delegate GetOnSingleTapConfirmedHandler ()
		{
			if (cb_onSingleTapConfirmed == null)
				cb_onSingleTapConfirmed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnSingleTapConfirmed);
			return cb_onSingleTapConfirmed;
		}

		/// <summary>
		/// Forwards a single-tap-confirmed call from Java to the managed implementation.
		/// </summary>
		static bool n_OnSingleTapConfirmed (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.IChipAction? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IChipAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnSingleTapConfirmed ();
		}
#pragma warning restore 0169

		IntPtr id_onSingleTapConfirmed;
		/// <summary>
		/// The method ID is looked up on the first call and reused after that.
		/// </summary>
		public bool OnSingleTapConfirmed ()
		{
			if (id_onSingleTapConfirmed == IntPtr.Zero)
				id_onSingleTapConfirmed = JNIEnv.GetMethodID (class_ref, "onSingleTapConfirmed", "()Z");

			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onSingleTapConfirmed);
		}

		static Delegate? cb_onSizeChanged;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PP_V because this callback returns nothing.
		/// </summary>
		static Delegate GetOnSizeChangedHandler ()
		{
			if (cb_onSizeChanged == null)
				cb_onSizeChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSizeChanged);
			return cb_onSizeChanged;
		}

		/// <summary>
		/// Has no result to pass back, so it only forwards the call.
		/// </summary>
		static void n_OnSizeChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.IChipAction? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IChipAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSizeChanged ();
		}
#pragma warning restore 0169

		IntPtr id_onSizeChanged;
		public void OnSizeChanged ()
		{
			// "()V" means no arguments and no result, so CallVoidMethod is used.
			if (id_onSizeChanged == IntPtr.Zero)
				id_onSizeChanged = JNIEnv.GetMethodID (class_ref, "onSizeChanged", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSizeChanged);
		}

		static Delegate? cb_onDoubleTap;
#pragma warning disable 0169
		static Delegate GetOnDoubleTapHandler ()
		{
			if (cb_onDoubleTap == null)
				cb_onDoubleTap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnDoubleTap);
			return cb_onDoubleTap;
		}

		/// <summary>
		/// Forwards a double-tap call from Java and returns the managed result.
		/// </summary>
		static bool n_OnDoubleTap (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.IChipAction? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IChipAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnDoubleTap ();
		}
#pragma warning restore 0169

		IntPtr id_onDoubleTap;
		public bool OnDoubleTap ()
		{
			// The method ID is cached after the first call, as in the other methods.
			if (id_onDoubleTap == IntPtr.Zero)
				id_onDoubleTap = JNIEnv.GetMethodID (class_ref, "onDoubleTap", "()Z");

			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onDoubleTap);
		}

		static Delegate? cb_onLongPress;
#pragma warning disable 0169
		static Delegate GetOnLongPressHandler ()
		{
			if (cb_onLongPress == null)
				cb_onLongPress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnLongPress);
			return cb_onLongPress;
		}

		/// <summary>
		/// Forwards a long-press call from Java and returns the managed result.
		/// </summary>
		static bool n_OnLongPress (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.IChipAction? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IChipAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnLongPress ();
		}
#pragma warning restore 0169

		IntPtr id_onLongPress;
		public bool OnLongPress ()
		{
			// Looks up onLongPress on first use with the "()Z" signature.
			if (id_onLongPress == IntPtr.Zero)
				id_onLongPress = JNIEnv.GetMethodID (class_ref, "onLongPress", "()Z");

			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onLongPress);
		}

		static Delegate? cb_onSingleTapUp;
#pragma warning disable 0169
		static Delegate GetOnSingleTapUpHandler ()
		{
			if (cb_onSingleTapUp == null)
				cb_onSingleTapUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnSingleTapUp);
			return cb_onSingleTapUp;
		}

		/// <summary>
		/// Forwards a single-tap-up call from Java and returns the managed result.
		/// </summary>
		static bool n_OnSingleTapUp (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.IChipAction? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IChipAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnSingleTapUp ();
		}
#pragma warning restore 0169

		IntPtr id_onSingleTapUp;
		public bool OnSingleTapUp ()
		{
			// Looks up onSingleTapUp on first use and reuses the ID afterwards.
			if (id_onSingleTapUp == IntPtr.Zero)
				id_onSingleTapUp = JNIEnv.GetMethodID (class_ref, "onSingleTapUp", "()Z");

			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onSingleTapUp);
		}

		/// <summary>
		/// Peer metadata keyed by the Java interface name. It supplies java_class_ref,
		/// JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ChipAction", typeof (IChipActionInvoker));
	}
}
