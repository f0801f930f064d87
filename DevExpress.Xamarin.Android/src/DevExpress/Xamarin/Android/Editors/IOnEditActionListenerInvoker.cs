/*
 * Wraps a Java object that implements the edit-action listener so managed code can call it, and
 * also carries the native entry point through which Java calls a managed implementation. The
 * constructor checks the handle's type, then keeps a global reference to the object's class.
 * OnEditorAction looks up the method ID on that class once, then calls it with the action as an
 * int. Dispose releases the class reference and zeroes it, so a repeated Dispose does not delete
 * it again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors
{
	[global::Android.Runtime.Register("com/devexpress/editors/OnEditActionListener", DoNotGenerateAcw=true)]
	internal class IOnEditActionListenerInvoker : global::Java.Lang.Object, IOnEditActionListener
	{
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

		public static new IOnEditActionListener GetObject (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnEditActionListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle of the wrong Java type
		/// throws InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.OnEditActionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnEditActionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local and would not outlive the current
			// JNI call, so it is promoted to a global one and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onEditorAction_I;
		static Delegate GetOnEditorAction_IHandler ()
		{
			if (cb_onEditorAction_I == null)
				cb_onEditorAction_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_OnEditorAction_I);
			return cb_onEditorAction_I;
		}

		/// <summary>
		/// Java-side entry: it resolves the managed listener behind the Java this reference without
		/// taking ownership of it, converts the raw int to ImeAction and returns the listener's
		/// result to Java.
		/// </summary>
		static bool n_OnEditorAction_I (IntPtr jnienv, IntPtr native__this, int native_actionId)
		{
			IOnEditActionListener __this = global::Java.Lang.Object.GetObject<IOnEditActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.InputMethods.ImeAction actionId = (global::Android.Views.InputMethods.ImeAction) native_actionId;
			bool __ret = __this.OnEditorAction (actionId);
			return __ret;
		}
#pragma warning disable 0169
		IntPtr id_onEditorAction_I;
#pragma warning restore 0169
		public unsafe bool OnEditorAction ([global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId)
		{
			if (id_onEditorAction_I == IntPtr.Zero)
				id_onEditorAction_I = JNIEnv.GetMethodID (class_ref, "onEditorAction", "(I)Z");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			JValue __v0 = new JValue ((int) actionId);
			__args [0] = __v0;
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onEditorAction_I, __args);
			return __ret;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/OnEditActionListener", typeof (IOnEditActionListenerInvoker));
	}

}
