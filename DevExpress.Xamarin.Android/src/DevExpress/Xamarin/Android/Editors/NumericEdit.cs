/*
 * Binds a Java numeric editor. Its properties read and write the Java editor's format, decimal
 * digits and separator, and the up and down icons with their colors, visibility and enabled state,
 * each through a Java getter or setter found by name and signature. Click events for the up, down
 * and clear icons share one listener: adding the first handler creates a Java-callable implementor
 * and installs it as the icon-click listener, later handlers join that same object, and removing
 * the last one detaches it. The implementor turns each Java callback into a managed event with
 * this editor as sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.Register ("com/devexpress/editors/NumericEdit", DoNotGenerateAcw=true)]
	public class NumericEdit : TextEditBase {
		/// <summary>
		/// Has its own table, separate from the base editor's, so method lookups here resolve
		/// against the numeric editor class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/NumericEdit", typeof (NumericEdit));

		/// <summary>
		/// new hides the base class_ref, so this one returns the numeric editor's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this wrapper's Java class and managed type to the base binding code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java instance already exists; transfer says whether its reference now
		/// belongs to this wrapper.
		/// </summary>
		protected NumericEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Begins with a zero handle and returns early if one has since been attached. Otherwise it
		/// creates the Java object for the runtime type, so subclasses get their own Java class,
		/// and takes over the returned local reference.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NumericEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context wrapper reachable until the Java constructor has used its
				// handle.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// A virtual Java call, so a Java override of getStyle applies; the other properties here
		/// use non-virtual calls.
		/// </summary>
		public override unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/editors/style/TextEditStyle;";
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only: only a Java getter is bound for the separator.
		/// </summary>
		public unsafe char DecimalSeparator {
			[Register ("getDecimalSeparator", "()C", "")]
			get {
				const string __id = "getDecimalSeparator.()C";
				return _members.InstanceMethods.InvokeNonvirtualCharMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Reads or replaces the editor's display-text formatter; null goes to Java as a zero
		/// handle, and the value is kept alive until the setter's call returns.
		/// </summary>
		public unsafe IDisplayTextFormatter DisplayTextFormatter {
			[Register ("getDisplayTextFormatter", "()Lcom/devexpress/editors/DisplayTextFormatter;", "")]
			get {
				const string __id = "getDisplayTextFormatter.()Lcom/devexpress/editors/DisplayTextFormatter;";
				return global::Java.Lang.Object.GetObject<IDisplayTextFormatter> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDisplayTextFormatter", "(Lcom/devexpress/editors/DisplayTextFormatter;)V", "")]
			set {
				const string __id = "setDisplayTextFormatter.(Lcom/devexpress/editors/DisplayTextFormatter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The getter converts the returned Java string and releases its local reference.
		/// </summary>
		public unsafe string Format {
			[Register ("getFormat", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFormat.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFormat", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setFormat.(Ljava/lang/String;)V";
				// The setter creates a Java string first and deletes that local reference in
				// finally, even if the call throws, so repeated sets don't fill the local
				// reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// No range check happens on this side, so any int, negatives included, reaches Java as is.
		/// </summary>
		public unsafe int MaxDecimalDigitCount {
			[Register ("getMaxDecimalDigitCount", "()I", "")]
			get {
				const string __id = "getMaxDecimalDigitCount.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setMaxDecimalDigitCount", "(I)V", "")]
			set {
				const string __id = "setMaxDecimalDigitCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The getter wraps the returned Java drawable; the setter keeps the drawable alive until
		/// the Java call returns.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable UpIcon {
			[Register ("getUpIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getUpIcon.()Landroid/graphics/drawable/Drawable;";
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUpIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setUpIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same pattern as UpIcon, for the down button.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable DownIcon {
			[Register ("getDownIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getDownIcon.()Landroid/graphics/drawable/Drawable;";
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDownIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setDownIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Colors travel as raw ints with no conversion on this side; the down and disabled
		/// variants below work the same way.
		/// </summary>
		public unsafe int UpIconColor {
			[Register ("getUpIconColor", "()I", "")]
			get {
				const string __id = "getUpIconColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setUpIconColor", "(I)V", "")]
			set {
				const string __id = "setUpIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DownIconColor {
			[Register ("getDownIconColor", "()I", "")]
			get {
				const string __id = "getDownIconColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setDownIconColor", "(I)V", "")]
			set {
				const string __id = "setDownIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledUpIconColor {
			[Register ("getDisabledUpIconColor", "()I", "")]
			get {
				const string __id = "getDisabledUpIconColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setDisabledUpIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledUpIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledDownIconColor {
			[Register ("getDisabledDownIconColor", "()I", "")]
			get {
				const string __id = "getDisabledDownIconColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setDisabledDownIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledDownIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Booleans go to Java as JNI booleans; the down icon has its own matching property.
		/// </summary>
		public unsafe bool UpIconVisible {
			[Register ("getUpIconVisible", "()Z", "")]
			get {
				const string __id = "getUpIconVisible.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setUpIconVisible", "(Z)V", "")]
			set {
				const string __id = "setUpIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool DownIconVisible {
			[Register ("getDownIconVisible", "()Z", "")]
			get {
				const string __id = "getDownIconVisible.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setDownIconVisible", "(Z)V", "")]
			set {
				const string __id = "setDownIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The enabled state is bound apart from visibility, so each is read and set through its
		/// own Java pair.
		/// </summary>
		public unsafe bool UpImageEnabled {
			[Register ("getUpImageEnabled", "()Z", "")]
			get {
				const string __id = "getUpImageEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setUpImageEnabled", "(Z)V", "")]
			set {
				const string __id = "setUpImageEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool DownImageEnabled {
			[Register ("getDownImageEnabled", "()Z", "")]
			get {
				const string __id = "getDownImageEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setDownImageEnabled", "(Z)V", "")]
			set {
				const string __id = "setDownImageEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Java stores the position as an int. The getter casts it without checking, so a value
		/// with no named member, such as 7, comes back as a bare enum value.
		/// </summary>
		public unsafe NumericEditIconPositon UpDownIconPosition {
			[Register ("getUpDownIconPosition", "()I", "")]
			get {
				const string __id = "getUpDownIconPosition.()I";
				return (NumericEditIconPositon) _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setUpDownIconPosition", "(I)V", "")]
			set {
				const string __id = "setUpDownIconPosition.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The enum is converted back to its underlying int for the Java setter.
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// No getter is bound for this flag; the value goes to Java unchanged.
		/// </summary>
		[Register ("setSelectAllOnFocus", "(Z)V", "")]
		public unsafe void SetSelectAllOnFocus (bool selectAllOnFocus)
		{
			const string __id = "setSelectAllOnFocus.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (selectAllOnFocus);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Passes the index straight to Java; no bounds check happens on this side.
		/// </summary>
		[Register ("setSelection", "(I)V", "")]
		public unsafe void SetSelection (int index)
		{
			const string __id = "setSelection.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Told when the up, down or clear icon is clicked.
		[Register ("com/devexpress/editors/NumericEdit$OnIconClickListener", "", "")]
		public interface IOnIconClickListener : IJavaObject, IDisposable, IJavaPeerable {
			/// <summary>
			/// Each method maps to one Java callback with no arguments.
			/// </summary>
			[Register ("onUpIconClick", "()V", "")]
			void OnUpIconClick ();
			[Register ("onDownIconClick", "()V", "")]
			void OnDownIconClick ();
			[Register ("onClearIconClick", "()V", "")]
			void OnClearIconClick ();
		}

		/// <summary>
		/// Direct access to the Java icon-click listener; assigning here replaces whatever listener
		/// the events below installed.
		/// </summary>
		public unsafe IOnIconClickListener OnIconClickListener {
			[Register ("getOnIconClickListener", "()Lcom/devexpress/editors/NumericEdit$OnIconClickListener;", "")]
			get {
				const string __id = "getOnIconClickListener.()Lcom/devexpress/editors/NumericEdit$OnIconClickListener;";
				return global::Java.Lang.Object.GetObject<IOnIconClickListener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOnIconClickListener", "(Lcom/devexpress/editors/NumericEdit$OnIconClickListener;)V", "")]
			set {
				const string __id = "setOnIconClickListener.(Lcom/devexpress/editors/NumericEdit$OnIconClickListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Weak reference to the implementor shared by all three click events. It lets them reuse
		/// one Java listener without this editor holding the implementor alive, and if the
		/// implementor has been collected, the next add creates a new one.
		/// </summary>
		WeakReference weak_implementor_OnIconClickListener;

		/// <summary>
		/// Reuses the implementor from the weak reference, or creates one with this editor as
		/// sender and installs it as the Java listener; then it adds the handler to UpHandler.
		/// </summary>
		public event EventHandler UpClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnIconClickListener, IOnIconClickListenerImplementor> (
						ref weak_implementor_OnIconClickListener,
						() => new IOnIconClickListenerImplementor (this),
						(__v) => OnIconClickListener = __v,
						(__h) => __h.UpHandler += value);
			}
			// Takes the handler out of UpHandler; the Java listener is cleared only once __IsEmpty
			// finds all three fields empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnIconClickListener, IOnIconClickListenerImplementor> (
						ref weak_implementor_OnIconClickListener,
						IOnIconClickListenerImplementor.__IsEmpty,
						(__v) => OnIconClickListener = null,
						(__h) => __h.UpHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor as UpClicked; only the handler field differs.
		/// </summary>
		public event EventHandler DownClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnIconClickListener, IOnIconClickListenerImplementor> (
						ref weak_implementor_OnIconClickListener,
						() => new IOnIconClickListenerImplementor (this),
						(__v) => OnIconClickListener = __v,
						(__h) => __h.DownHandler += value);
			}
			remove {
				// Example: with DownClicked and ClearClicked subscribed, removing the DownClicked
				// handler leaves ClearHandler set, so __IsEmpty is false and the Java listener
				// stays installed.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnIconClickListener, IOnIconClickListenerImplementor> (
						ref weak_implementor_OnIconClickListener,
						IOnIconClickListenerImplementor.__IsEmpty,
						(__v) => OnIconClickListener = null,
						(__h) => __h.DownHandler -= value);
			}
		}

		/// <summary>
		/// The third event on the same implementor, feeding ClearHandler.
		/// </summary>
		public event EventHandler ClearClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnIconClickListener, IOnIconClickListenerImplementor> (
						ref weak_implementor_OnIconClickListener,
						() => new IOnIconClickListenerImplementor (this),
						(__v) => OnIconClickListener = __v,
						(__h) => __h.ClearHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnIconClickListener, IOnIconClickListenerImplementor> (
						ref weak_implementor_OnIconClickListener,
						IOnIconClickListenerImplementor.__IsEmpty,
						(__v) => OnIconClickListener = null,
						(__h) => __h.ClearHandler -= value);
			}
		}

		// Java-callable listener that raises the handlers of the events above when the native editor reports them.
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/NumericEdit_OnIconClickListenerImplementor")]
		internal sealed class IOnIconClickListenerImplementor : global::Java.Lang.Object, IOnIconClickListener {
			/// <summary>
			/// The editor that created this implementor, passed as sender to every handler.
			/// </summary>
			readonly object sender;

			/// <summary>
			/// One delegate field per Java callback; the events above add and remove handlers on
			/// these fields.
			/// </summary>
			public EventHandler UpHandler;
			public EventHandler DownHandler;
			public EventHandler ClearHandler;

			/// <summary>
			/// Creates the Java object through its no-argument constructor, then records the
			/// sender.
			/// </summary>
			public IOnIconClickListenerImplementor (object sender)
				: base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/NumericEdit_OnIconClickListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// True only when all three fields are null, so one remaining subscriber keeps the Java
			/// listener attached.
			/// </summary>
			internal static bool __IsEmpty (IOnIconClickListenerImplementor value)
			{
				return value.UpHandler == null && value.DownHandler == null && value.ClearHandler == null;
			}

			public void OnUpIconClick () {
				// Copy the delegate before the check so a concurrent removal can't cause a null
				// call; icon clicks carry no data, hence EventArgs.Empty.
				var eh = UpHandler;
				if (eh != null)
					eh (sender, EventArgs.Empty);
			}

			public void OnDownIconClick () {
				// Same pattern for the down icon.
				var eh = DownHandler;
				if (eh != null)
					eh (sender, EventArgs.Empty);
			}

			public void OnClearIconClick () {
				// Same pattern for the clear icon.
				var eh = ClearHandler;
				if (eh != null)
					eh (sender, EventArgs.Empty);
			}
		}
	}
}
