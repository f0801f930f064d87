/*
 * Wraps a Java object that implements the CollectionViewOwner interface so managed code can call
 * it through JNI, and routes calls from Java back to managed implementations. For calls into Java,
 * the constructor checks the handle's type and keeps a global reference to the object's runtime
 * class in class_ref. Each property or method then looks up its Java method ID against that class
 * on first use, caches it per instance, and invokes it through JNIEnv. For calls from Java, the
 * static Get*Handler methods build and cache one delegate per member around an n_* callback, which
 * finds the managed peer for the Java "this" and forwards the call. Dispose releases the class
 * reference.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace DevExpress.Xamarin.Android.Utils.PopupManagers {
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/utils/popupmanagers/CollectionViewOwner", DoNotGenerateAcw=true)]
	internal class ICollectionViewOwnerInvoker : global::Java.Lang.Object, ICollectionViewOwner {
		/// <summary>
		/// Shared by every instance; java_class_ref and JniPeerMembers both read the Java interface
		/// type from it.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/utils/popupmanagers/CollectionViewOwner", typeof (ICollectionViewOwnerInvoker));
		private static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns the runtime class of the wrapped instance held in class_ref, not the interface
		/// class that _members describes.
		/// </summary>
		protected override nint ThresholdClass {
			get {
				return this.class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, typed as the interface; transfer states whether
		/// the caller's JNI reference is handed over.
		/// </summary>
		public static new global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the base class takes the handle, so a
		/// mismatched object fails with InvalidCastException. It returns the handle unchanged so it
		/// can be used inline there.
		/// </summary>
		static IntPtr Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.utils.popupmanagers.CollectionViewOwner"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a repeated Dispose skips DeleteGlobalRef
		/// instead of releasing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is only valid in the current JNI frame. It
		/// is promoted to a global reference for the method lookups and then freed.
		/// </summary>
		public ICollectionViewOwnerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and created only on the first request, so one delegate serves all instances.
		/// </summary>
		static Delegate cb_getCollectionView;
		#pragma warning disable 0169
		static Delegate GetGetCollectionViewHandler ()
		{
			if (cb_getCollectionView == null)
				cb_getCollectionView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCollectionView);
			return cb_getCollectionView;
		}

		/// <summary>
		/// DoNotTransfer is used because native__this belongs to the calling Java frame. The view
		/// is returned as a new local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetCollectionView (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CollectionView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been resolved yet. The lookup needs the class_ref set
		/// by the constructor.
		/// </summary>
		IntPtr id_getCollectionView;
		public unsafe global::Android.Views.View CollectionView {
			get {
				if (id_getCollectionView == IntPtr.Zero)
					id_getCollectionView = JNIEnv.GetMethodID (class_ref, "getCollectionView", "()Landroid/view/View;");
				// TransferLocalRef hands the local reference returned by the call to the new
				// wrapper, so it is not left behind in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getCollectionView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_hasValue;
		#pragma warning disable 0169
		static Delegate GetHasValueHandler ()
		{
			if (cb_hasValue == null)
				cb_hasValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasValue);
			return cb_hasValue;
		}

		/// <summary>
		/// The boolean passes straight back to Java without any reference conversion.
		/// </summary>
		static bool n_HasValue (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasValue;
		}
#pragma warning restore 0169

		IntPtr id_hasValue;
		public unsafe bool HasValue {
			get {
				if (id_hasValue == IntPtr.Zero)
					id_hasValue = JNIEnv.GetMethodID (class_ref, "hasValue", "()Z");
				// "()Z" is the JNI signature of a no-argument method returning boolean.
				return JNIEnv.CallBooleanMethod  (Handle, id_hasValue);
			}
		}

		static Delegate cb_isDataSourceEmpty;
		#pragma warning disable 0169
		static Delegate GetIsDataSourceEmptyHandler ()
		{
			if (cb_isDataSourceEmpty == null)
				cb_isDataSourceEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDataSourceEmpty);
			return cb_isDataSourceEmpty;
		}

		/// <summary>
		/// Same forwarding pattern as n_HasValue, reading IsDataSourceEmpty from the managed peer.
		/// </summary>
		static bool n_IsDataSourceEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDataSourceEmpty;
		}
#pragma warning restore 0169

		IntPtr id_isDataSourceEmpty;
		public unsafe bool IsDataSourceEmpty {
			get {
				if (id_isDataSourceEmpty == IntPtr.Zero)
					id_isDataSourceEmpty = JNIEnv.GetMethodID (class_ref, "isDataSourceEmpty", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isDataSourceEmpty);
			}
		}

		static Delegate cb_getSelectedItemText;
		#pragma warning disable 0169
		static Delegate GetGetSelectedItemTextHandler ()
		{
			if (cb_getSelectedItemText == null)
				cb_getSelectedItemText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedItemText);
			return cb_getSelectedItemText;
		}

		static IntPtr n_GetSelectedItemText (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed ICharSequence into a local JNI reference that Java can read.
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.SelectedItemTextFormatted);
		}
#pragma warning restore 0169

		IntPtr id_getSelectedItemText;
		/// <summary>
		/// Backed by the Java getSelectedItemText method, which returns a CharSequence rather than
		/// a managed string.
		/// </summary>
		public unsafe global::Java.Lang.ICharSequence SelectedItemTextFormatted {
			get {
				if (id_getSelectedItemText == IntPtr.Zero)
					id_getSelectedItemText = JNIEnv.GetMethodID (class_ref, "getSelectedItemText", "()Ljava/lang/CharSequence;");
				return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getSelectedItemText), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_clearValue;
		#pragma warning disable 0169
		static Delegate GetClearValueHandler ()
		{
			if (cb_clearValue == null)
				cb_clearValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearValue);
			return cb_clearValue;
		}

		/// <summary>
		/// Void callback: forwards to the managed ClearValue and returns nothing to Java.
		/// </summary>
		static void n_ClearValue (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearValue ();
		}
#pragma warning restore 0169

		IntPtr id_clearValue;
		/// <summary>
		/// "()V" describes a no-argument void method. The ID is cached the first time ClearValue is
		/// called.
		/// </summary>
		public unsafe void ClearValue ()
		{
			if (id_clearValue == IntPtr.Zero)
				id_clearValue = JNIEnv.GetMethodID (class_ref, "clearValue", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_clearValue);
		}

		static Delegate cb_ensureSelectionVisible;
		#pragma warning disable 0169
		static Delegate GetEnsureSelectionVisibleHandler ()
		{
			if (cb_ensureSelectionVisible == null)
				cb_ensureSelectionVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EnsureSelectionVisible);
			return cb_ensureSelectionVisible;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership of native__this, then forwards the
		/// call.
		/// </summary>
		static void n_EnsureSelectionVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnsureSelectionVisible ();
		}
#pragma warning restore 0169

		IntPtr id_ensureSelectionVisible;
		/// <summary>
		/// Uses the same lazy method-ID cache as the other members, resolving
		/// ensureSelectionVisible on first call.
		/// </summary>
		public unsafe void EnsureSelectionVisible ()
		{
			if (id_ensureSelectionVisible == IntPtr.Zero)
				id_ensureSelectionVisible = JNIEnv.GetMethodID (class_ref, "ensureSelectionVisible", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_ensureSelectionVisible);
		}

	}

}
