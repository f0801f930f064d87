/*
 * Bridges the selection-changed listener in both directions: managed code calls a Java listener
 * through OnSelectionChanged, and Java calls a managed listener through the static native entry.
 * The constructor rejects handles of the wrong Java type and keeps a global reference to the
 * object's class. OnSelectionChanged uses that reference to look up the method ID once, then
 * passes the two ints as JNI values. Dispose deletes the class reference and zeroes it, so a
 * second call does not delete it again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors
{
	[global::Android.Runtime.Register("com/devexpress/editors/SelectionChangedListener", DoNotGenerateAcw=true)]
	internal class ISelectionChangedListenerInvoker : global::Java.Lang.Object, ISelectionChangedListener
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

		public static new ISelectionChangedListener GetObject (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISelectionChangedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.SelectionChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISelectionChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onSelectionChanged_II;
		/// <summary>
		/// Creates the marshalling delegate for the native entry on first request and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetOnSelectionChanged_IIHandler ()
		{
			if (cb_onSelectionChanged_II == null)
				cb_onSelectionChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSelectionChanged_II);
			return cb_onSelectionChanged_II;
		}

		/// <summary>
		/// Resolves the managed listener behind the Java this reference without taking ownership of
		/// it, and forwards both offsets unchanged.
		/// </summary>
		static void n_OnSelectionChanged_II (IntPtr jnienv, IntPtr native__this, int selStart, int selEnd)
		{
			ISelectionChangedListener __this = global::Java.Lang.Object.GetObject<ISelectionChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSelectionChanged (selStart, selEnd);
		}
#pragma warning disable 0169
		IntPtr id_onSelectionChanged_II;
#pragma warning restore 0169
		public unsafe void OnSelectionChanged (int selStart, int selEnd)
		{
			// The method ID is looked up on the object's actual class and cached per instance, so
			// later calls skip the lookup.
			if (id_onSelectionChanged_II == IntPtr.Zero)
				id_onSelectionChanged_II = JNIEnv.GetMethodID (class_ref, "onSelectionChanged", "(II)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			JValue __v0 = new JValue (selStart);
			__args [0] = __v0;
			JValue __v1 = new JValue (selEnd);
			__args [1] = __v1;
			JNIEnv.CallVoidMethod  (Handle, id_onSelectionChanged_II, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/SelectionChangedListener", typeof (ISelectionChangedListenerInvoker));
	}

}
