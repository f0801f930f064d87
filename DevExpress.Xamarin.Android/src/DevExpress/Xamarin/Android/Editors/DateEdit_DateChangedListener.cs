/*
 * Bridges the Java listener for date, minimum-date and maximum-date changes in both directions.
 * IDateChangedListenerInvoker wraps a Java object that implements the listener, so managed calls
 * to its three methods go to Java through method IDs cached on that object's own class. Java calls
 * into a managed listener arrive at the invoker's static n_ methods, which the interface's
 * Register attributes name; these resolve the target listener and the DateEdit and call the
 * matching method. IDateChangedListenerImplementor is the managed listener that DateEdit's events
 * install: each Java call raises the matching EventHandler field with the stored sender, and
 * __IsEmpty tells DateEdit when to detach it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	public partial class DateEdit {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DateEdit.DateChangedListener']"
		[global::Android.Runtime.Register ("com/devexpress/editors/DateEdit$DateChangedListener", "", "DevExpress.Xamarin.Android.Editors.DateEdit/IDateChangedListenerInvoker")]
		public interface IDateChangedListener : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DateEdit.DateChangedListener']/method[@name='onDateChanged' and count(parameter)=4 and parameter[1][@type='com.devexpress.editors.DateEdit'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[global::Android.Runtime.Register ("onDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V", "GetOnDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler:DevExpress.Xamarin.Android.Editors.DateEdit/IDateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, int year, int month, int dayOfMonth);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DateEdit.DateChangedListener']/method[@name='onMaxDateChanged' and count(parameter)=4 and parameter[1][@type='com.devexpress.editors.DateEdit'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[global::Android.Runtime.Register ("onMaxDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V", "GetOnMaxDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler:DevExpress.Xamarin.Android.Editors.DateEdit/IDateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnMaxDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, int year, int month, int dayOfMonth);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DateEdit.DateChangedListener']/method[@name='onMinDateChanged' and count(parameter)=4 and parameter[1][@type='com.devexpress.editors.DateEdit'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[global::Android.Runtime.Register ("onMinDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V", "GetOnMinDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler:DevExpress.Xamarin.Android.Editors.DateEdit/IDateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnMinDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, int year, int month, int dayOfMonth);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener but has no managed peer of its own,
		/// such as a listener written in Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/DateEdit$DateChangedListener", DoNotGenerateAcw=true)]
		internal class IDateChangedListenerInvoker : global::Java.Lang.Object, IDateChangedListener {

			/// <summary>
			/// Member cache keyed on the interface's Java name; the method calls below look up IDs
			/// on the object's concrete class instead.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DateEdit$DateChangedListener", typeof (IDateChangedListenerInvoker));

			/// <summary>
			/// Handle of the interface class, used here only by Validate's instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Returns the wrapped object's concrete class held in class_ref, not the interface
				// class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the object's concrete class, created in the constructor and
			/// deleted in Dispose; the lazy method-ID lookups below use it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for a Java handle, or a new wrapper; 'new' hides
			/// the inherited GetObject.
			/// </summary>
			public static new IDateChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDateChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor's argument, so a handle whose object does not implement
			/// the listener throws InvalidCastException, naming both types, before any wrapper
			/// state is set.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.DateEdit.DateChangedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference is deleted and then zeroed, so a second Dispose skips
				// the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the object's class as a local reference, promotes it to a global one that lives
			/// as long as this wrapper, then frees the local one.
			/// </summary>
			public IDateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onDateChanged_Lcom_devexpress_editors_DateEdit_III;
#pragma warning disable 0169
			/// <summary>
			/// Builds the marshaling delegate for onDateChanged once and keeps it in a static field
			/// so it stays reachable.
			/// </summary>
			static Delegate GetOnDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler ()
			{
				if (cb_onDateChanged_Lcom_devexpress_editors_DateEdit_III == null)
					cb_onDateChanged_Lcom_devexpress_editors_DateEdit_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnDateChanged_Lcom_devexpress_editors_DateEdit_III);
				return cb_onDateChanged_Lcom_devexpress_editors_DateEdit_III;
			}

			/// <summary>
			/// Reached when Java calls onDateChanged on a managed listener. Both handles are
			/// borrowed, hence DoNotTransfer; it resolves the listener and the DateEdit and passes
			/// the three ints through unchanged.
			/// </summary>
			static void n_OnDateChanged_Lcom_devexpress_editors_DateEdit_III (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, int year, int month, int dayOfMonth)
			{
				global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::DevExpress.Xamarin.Android.Editors.DateEdit edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit> (native_edit, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDateChanged (edit, year, month, dayOfMonth);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, looked up on first call from this object's class and reused
			/// after that.
			/// </summary>
			IntPtr id_onDateChanged_Lcom_devexpress_editors_DateEdit_III;
			public unsafe void OnDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, int year, int month, int dayOfMonth)
			{
				if (id_onDateChanged_Lcom_devexpress_editors_DateEdit_III == IntPtr.Zero)
					id_onDateChanged_Lcom_devexpress_editors_DateEdit_III = JNIEnv.GetMethodID (class_ref, "onDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V");
				// Four JValue slots match the (DateEdit, int, int, int) signature; the edit is
				// passed as its Java handle.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (edit);
				__args [1] = new JValue (year);
				__args [2] = new JValue (month);
				__args [3] = new JValue (dayOfMonth);
				// Calls the method virtually on the wrapped object, so that object's own Java
				// implementation runs.
				JNIEnv.CallVoidMethod  (Handle, id_onDateChanged_Lcom_devexpress_editors_DateEdit_III, __args);
			}

			static Delegate cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy, cached delegate as for onDateChanged, here for onMaxDateChanged.
			/// </summary>
			static Delegate GetOnMaxDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler ()
			{
				if (cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III == null)
					cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnMaxDateChanged_Lcom_devexpress_editors_DateEdit_III);
				return cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III;
			}

			/// <summary>
			/// Java-to-managed path for onMaxDateChanged: it resolves both borrowed handles and
			/// forwards the date to the managed listener.
			/// </summary>
			static void n_OnMaxDateChanged_Lcom_devexpress_editors_DateEdit_III (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, int year, int month, int dayOfMonth)
			{
				global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::DevExpress.Xamarin.Android.Editors.DateEdit edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit> (native_edit, JniHandleOwnership.DoNotTransfer)!;
				__this.OnMaxDateChanged (edit, year, month, dayOfMonth);
			}
#pragma warning restore 0169

			IntPtr id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III;
			public unsafe void OnMaxDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, int year, int month, int dayOfMonth)
			{
				// Method ID cached per instance, the same way as for onDateChanged.
				if (id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III == IntPtr.Zero)
					id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III = JNIEnv.GetMethodID (class_ref, "onMaxDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V");
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (edit);
				__args [1] = new JValue (year);
				__args [2] = new JValue (month);
				__args [3] = new JValue (dayOfMonth);
				JNIEnv.CallVoidMethod  (Handle, id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III, __args);
			}

			static Delegate cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III;
#pragma warning disable 0169
			/// <summary>
			/// Lazy, cached delegate for onMinDateChanged callbacks.
			/// </summary>
			static Delegate GetOnMinDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler ()
			{
				if (cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III == null)
					cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnMinDateChanged_Lcom_devexpress_editors_DateEdit_III);
				return cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III;
			}

			/// <summary>
			/// Java-to-managed path for onMinDateChanged, built the same way as the other two.
			/// </summary>
			static void n_OnMinDateChanged_Lcom_devexpress_editors_DateEdit_III (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, int year, int month, int dayOfMonth)
			{
				global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::DevExpress.Xamarin.Android.Editors.DateEdit edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit> (native_edit, JniHandleOwnership.DoNotTransfer)!;
				__this.OnMinDateChanged (edit, year, month, dayOfMonth);
			}
#pragma warning restore 0169

			IntPtr id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III;
			public unsafe void OnMinDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, int year, int month, int dayOfMonth)
			{
				// Looked up on first use from the concrete class; the call then goes virtually to
				// the wrapped Java object.
				if (id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III == IntPtr.Zero)
					id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III = JNIEnv.GetMethodID (class_ref, "onMinDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V");
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (edit);
				__args [1] = new JValue (year);
				__args [2] = new JValue (month);
				__args [3] = new JValue (dayOfMonth);
				JNIEnv.CallVoidMethod  (Handle, id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III, __args);
			}

		}

		/// <summary>
		/// Managed listener paired with the Java class named in Register. DateEdit's events create
		/// one per DateEdit and install it as the Java listener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/DateEdit_DateChangedListenerImplementor")]
		internal sealed class IDateChangedListenerImplementor : global::Java.Lang.Object, IDateChangedListener {

			/// <summary>
			/// Passed as the sender of every raised event; DateEdit passes itself.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates its Java object with the no-argument constructor in two steps, taking
			/// ownership of the returned local reference, and only then stores sender.
			/// </summary>
			public IDateChangedListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/DateEdit_DateChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public delegate fields that DateEdit's events combine with += and -=; one
			/// implementor serves all three date events.
			/// </summary>
			public global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.DateChangedEventArgs>? OnDateChangedHandler;
			public global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.MaxDateChangedEventArgs>? OnMaxDateChangedHandler;
			public global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.MinDateChangedEventArgs>? OnMinDateChangedHandler;

			public void OnDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth)
			{
				// Copying the delegate to a local before the null check means a handler removed
				// between the check and the call cannot lead to invoking null.
				global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.DateChangedEventArgs>? handler = OnDateChangedHandler;
				// Each call builds new event data from Java's values; if no handler is attached,
				// the callback does nothing.
				if (handler != null)
					handler (this.sender, new global::DevExpress.Xamarin.Android.Editors.DateEdit.DateChangedEventArgs (edit, year, month, dayOfMonth));
			}

			public void OnMaxDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth)
			{
				// Same copy-then-check pattern, raising MaxDateChanged handlers with
				// MaxDateChangedEventArgs.
				global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.MaxDateChangedEventArgs>? handler = OnMaxDateChangedHandler;
				if (handler != null)
					handler (this.sender, new global::DevExpress.Xamarin.Android.Editors.DateEdit.MaxDateChangedEventArgs (edit, year, month, dayOfMonth));
			}

			public void OnMinDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth)
			{
				// Same pattern again for MinDateChanged, with MinDateChangedEventArgs.
				global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.MinDateChangedEventArgs>? handler = OnMinDateChangedHandler;
				if (handler != null)
					handler (this.sender, new global::DevExpress.Xamarin.Android.Editors.DateEdit.MinDateChangedEventArgs (edit, year, month, dayOfMonth));
			}

			/// <summary>
			/// Returns true only when all three delegates are null. For example, with a DateChanged
			/// and a MinDateChanged handler attached, removing the first leaves one non-null field,
			/// so this returns false and the listener stays installed; removing the second then
			/// returns true, and DateEdit clears its Java listener.
			/// </summary>
			internal static bool __IsEmpty (IDateChangedListenerImplementor value)
			{
				return value.OnDateChangedHandler == null && value.OnMaxDateChangedHandler == null && value.OnMinDateChangedHandler == null;
			}
		}
	}
}
