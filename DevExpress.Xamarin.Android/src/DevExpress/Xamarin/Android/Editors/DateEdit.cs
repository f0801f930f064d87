/*
 * Exposes a Java date-editor widget to managed code: each constructor, property and method
 * forwards through JNI using the static _members cache, which holds the Java class and its method
 * and field IDs. Constructors create the Java object only when the managed instance has no handle
 * yet. Members whose Register attribute names a handler can be overridden in managed subclasses,
 * and Java reaches those overrides through the static n_ callbacks, which look up the managed
 * instance and call the C# member. The three date events share one lazily created listener
 * implementor and DialogStateChange has its own; each is tracked by a weak reference and detached
 * once it has no handlers left.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']"
	[global::Android.Runtime.Register ("com/devexpress/editors/DateEdit", DoNotGenerateAcw=true)]
	public partial class DateEdit : global::DevExpress.Xamarin.Android.Editors.EditBase {
		/// <summary>
		/// Created once per type and shared by every instance: it binds the Java class name to
		/// DateEdit and caches the JNI class reference plus each method and field ID, looked up by
		/// the id strings passed to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DateEdit", typeof (DateEdit));

		/// <summary>
		/// Handle of DateEdit's Java class, taken from the shared member cache; 'new' hides the
		/// inherited class_ref so code in this type resolves against DateEdit's class rather than
		/// the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member cache, so base-class code that goes through JniPeerMembers
		/// looks up IDs on DateEdit's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime uses when it has to call DateEdit's own implementation
		/// non-virtually, as it does for instances of managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; an instance whose runtime type is not exactly
		/// this one is a managed subclass, which changes how virtual calls are dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, so it creates nothing;
		/// transfer says whether the wrapper takes over the given JNI reference.
		/// </summary>
		protected DateEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// AndroidX.AppCompat.Widget.AppCompatImageButton dateImage
		[global::Android.Runtime.Register ("dateImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton DateImage {
			// Reads the Java field directly rather than through a getter method; the field read
			// yields a local reference, and TransferLocalRef makes the wrapper own and release it.
			// A null field gives a zero handle and therefore a null result.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton>(_members.InstanceFields.GetObjectValue ("dateImage.Landroidx/appcompat/widget/AppCompatImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set { 
				// The field setter takes a raw JNI reference, so a local reference is made for the
				// value; a null value gives zero, which stores Java null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dateImage.Landroidx/appcompat/widget/AppCompatImageButton;", this, new JniObjectReference (native_value));
				} finally {
					// Runs in finally so the local reference is released even if the field write
					// throws; the Java field keeps its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/constructor[@name='DateEdit' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DateEdit (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{		
			// A handle is already set when the runtime builds this wrapper for an existing Java
			// object. Returning here keeps the wrapper bound to that object instead of creating a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Stack-allocated argument block that is valid only inside this call and holds the
				// Java constructor's single argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creates the Java object for the class mapped to this.GetType(), so a managed
				// subclass is backed by its own Java class rather than plain DateEdit.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// Binds this wrapper to the new Java object and takes ownership of the local
				// reference returned by StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Second half of creation, called with the same signature and arguments; it takes
				// 'this', so it has to follow SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the JNI calls have used its handle, so
				// the GC cannot collect it and release its Java reference in the middle of the
				// call.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/constructor[@name='DateEdit' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DateEdit (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{		
			// Same two-step creation as the single-argument constructor, and it is likewise
			// skipped when a handle already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null attribute set also becomes Java null. For example, new DateEdit(ctx,
				// null) sends args[0] as ctx's handle and args[1] as zero.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/constructor[@name='DateEdit' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe DateEdit (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{		
			// This overload adds the default-style attribute, which is passed straight through to
			// the three-argument Java constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The style attribute is a plain int passed by value, so unlike context and attrs
				// it needs no KeepAlive.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Marshaling delegate for the getCharacterCasing callback, held in a static field so it is
		/// created once and stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getCharacterCasing;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method, and the runtime uses it to register
		/// the Java callback for a subclass that overrides CharacterCasing. It builds the delegate
		/// on first use and returns the cached one after that.
		/// </summary>
		static Delegate GetGetCharacterCasingHandler ()
		{
			if (cb_getCharacterCasing == null)
				cb_getCharacterCasing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCharacterCasing);
			return cb_getCharacterCasing;
		}

		/// <summary>
		/// Runs when Java calls getCharacterCasing on an object whose managed subclass overrides
		/// it. It finds the existing wrapper without taking over the borrowed reference, reads the
		/// managed property, and returns the value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCharacterCasing (IntPtr jnienv, IntPtr native__this)
		{
			DateEdit __this = global::Java.Lang.Object.GetObject<DateEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CharacterCasing);
		}
#pragma warning restore 0169

		static Delegate cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
#pragma warning disable 0169
		static Delegate GetSetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_Handler ()
		{
			if (cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ == null)
				cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_);
			return cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
		}

		/// <summary>
		/// Java-to-managed path for setCharacterCasing: it wraps the borrowed argument handle,
		/// giving null for a Java null, and assigns it to the managed property so a managed
		/// override runs.
		/// </summary>
		static void n_SetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			DateEdit __this = global::Java.Lang.Object.GetObject<DateEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Xamarin.Android.Editors.DXCharacterCasing? value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DXCharacterCasing> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.CharacterCasing = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='getCharacterCasing' and count(parameter)=0]"
		public override unsafe global::DevExpress.Xamarin.Android.Editors.DXCharacterCasing? CharacterCasing {
			// The third Register argument ties this getter to GetGetCharacterCasingHandler, which
			// is what lets managed subclasses override the property.
			[global::Android.Runtime.Register ("getCharacterCasing", "()Lcom/devexpress/editors/DXCharacterCasing;", "GetGetCharacterCasingHandler")]
			get {
				// The id is the method name plus its JNI signature; _members looks up the method
				// ID on first use and caches it.
				const string __id = "getCharacterCasing.()Lcom/devexpress/editors/DXCharacterCasing;";
				// Virtual dispatch: when this object is exactly DateEdit, the Java method is
				// called normally. For a managed subclass it is called non-virtually on DateEdit's
				// class, so an override that calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper lookup owns and releases the returned local reference, and a Java
				// null comes back as null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DXCharacterCasing>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCharacterCasing", "(Lcom/devexpress/editors/DXCharacterCasing;)V", "GetSetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_Handler")]
			set {
				const string __id = "setCharacterCasing.(Lcom/devexpress/editors/DXCharacterCasing;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle, so assigning null passes Java null to
					// setCharacterCasing. The cast to Java.Lang.Object throws InvalidCastException
					// for a value that is not a Java object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's wrapper, and with it its Java reference, alive until the
					// call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='getDateChangedListener' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener? DateChangedListener {
			// The empty handler name means no callback is registered. Both accessors call
			// DateEdit's Java methods non-virtually, so there is no managed override hook.
			[global::Android.Runtime.Register ("getDateChangedListener", "()Lcom/devexpress/editors/DateEdit$DateChangedListener;", "")]
			get {
				const string __id = "getDateChangedListener.()Lcom/devexpress/editors/DateEdit$DateChangedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDateChangedListener", "(Lcom/devexpress/editors/DateEdit$DateChangedListener;)V", "")]
			set {
				const string __id = "setDateChangedListener.(Lcom/devexpress/editors/DateEdit$DateChangedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning here replaces whatever listener Java holds, including one
					// installed by the DateChanged, MaxDateChanged or MinDateChanged events.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='getDateIcon' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Drawables.Drawable? DateIcon {
			[global::Android.Runtime.Register ("getDateIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getDateIcon.()Landroid/graphics/drawable/Drawable;";
				// Wraps the Drawable Java returns; a Java null gives null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDateIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setDateIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Drawable sends Java null to setDateIcon.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='getDateIconColor' and count(parameter)=0]"
		public unsafe int DateIconColor {
			[global::Android.Runtime.Register ("getDateIconColor", "()I", "")]
			get {
				const string __id = "getDateIconColor.()I";
				// The int is copied as it is in both directions and no wrapper objects are
				// involved.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDateIconColor", "(I)V", "")]
			set {
				const string __id = "setDateIconColor.(I)V";
				// No object argument is involved, so this setter needs no try/finally or
				// KeepAlive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='isDateIconVisible' and count(parameter)=0]"
		public unsafe bool DateIconVisible {
			// The getter maps to Java's isDateIconVisible and the setter to setDateIconVisible;
			// the Java boolean is marshaled to and from bool.
			[global::Android.Runtime.Register ("isDateIconVisible", "()Z", "")]
			get {
				const string __id = "isDateIconVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDateIconVisible", "(Z)V", "")]
			set {
				const string __id = "setDateIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='getDialogStateChangeListener' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener? DialogStateChangeListener {
			// Holds the Java listener that the DialogStateChange event installs and clears;
			// setting it directly replaces that listener.
			[global::Android.Runtime.Register ("getDialogStateChangeListener", "()Lcom/devexpress/editors/DialogStateChangedListener;", "")]
			get {
				const string __id = "getDialogStateChangeListener.()Lcom/devexpress/editors/DialogStateChangedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDialogStateChangeListener", "(Lcom/devexpress/editors/DialogStateChangedListener;)V", "")]
			set {
				const string __id = "setDialogStateChangeListener.(Lcom/devexpress/editors/DialogStateChangedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='getDialogThemeResId' and count(parameter)=0]"
		public unsafe int DialogThemeResId {
			[global::Android.Runtime.Register ("getDialogThemeResId", "()I", "")]
			get {
				const string __id = "getDialogThemeResId.()I";
				// The int is passed through unchanged to and from Java.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDialogThemeResId", "(I)V", "")]
			set {
				const string __id = "setDialogThemeResId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='getDisabledDateIconColor' and count(parameter)=0]"
		public unsafe int DisabledDateIconColor {
			[global::Android.Runtime.Register ("getDisabledDateIconColor", "()I", "")]
			get {
				const string __id = "getDisabledDateIconColor.()I";
				// Read and written as a plain int with non-virtual Java calls, the same way as
				// DateIconColor.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledDateIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledDateIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='getDisplayText' and count(parameter)=0]"
		public override unsafe global::Java.Lang.ICharSequence? DisplayTextFormatted {
			// Overrides the base property with a getter only; the value comes from Java's
			// getDisplayText as a CharSequence wrapper, not as a managed string.
			[global::Android.Runtime.Register ("getDisplayText", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getDisplayText.()Ljava/lang/CharSequence;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='getFormatter' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Editors.IDateFormatter? Formatter {
			[global::Android.Runtime.Register ("getFormatter", "()Lcom/devexpress/editors/DateFormatter;", "")]
			get {
				const string __id = "getFormatter.()Lcom/devexpress/editors/DateFormatter;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the formatter Java holds, wrapped as IDateFormatter, or null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDateFormatter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFormatter", "(Lcom/devexpress/editors/DateFormatter;)V", "")]
			set {
				const string __id = "setFormatter.(Lcom/devexpress/editors/DateFormatter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A managed IDateFormatter is accepted only if it is also a Java object,
					// because the cast to Java.Lang.Object supplies the handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='getFragmentManager' and count(parameter)=0]"
		public unsafe global::AndroidX.Fragment.App.FragmentManager? FragmentManager {
			[global::Android.Runtime.Register ("getFragmentManager", "()Landroidx/fragment/app/FragmentManager;", "")]
			get {
				const string __id = "getFragmentManager.()Landroidx/fragment/app/FragmentManager;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The AndroidX FragmentManager wrapper is passed to and from Java unchanged; null
				// maps to Java null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFragmentManager", "(Landroidx/fragment/app/FragmentManager;)V", "")]
			set {
				const string __id = "setFragmentManager.(Landroidx/fragment/app/FragmentManager;)V";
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
		/// Cached delegate for Java calls to getHasValue on managed subclasses, kept in a static
		/// field so it stays alive.
		/// </summary>
		static Delegate cb_getHasValue;
#pragma warning disable 0169
		static Delegate GetGetHasValueHandler ()
		{
			if (cb_getHasValue == null)
				cb_getHasValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasValue);
			return cb_getHasValue;
		}

		/// <summary>
		/// Reads the managed HasValue, so a subclass override decides the answer that Java sees.
		/// </summary>
		static bool n_GetHasValue (IntPtr jnienv, IntPtr native__this)
		{
			DateEdit __this = global::Java.Lang.Object.GetObject<DateEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasValue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='getHasValue' and count(parameter)=0]"
		protected override unsafe bool HasValue {
			// Protected and getter-only; the handler name makes the property overridable from
			// managed subclasses, and the call itself uses virtual dispatch.
			[global::Android.Runtime.Register ("getHasValue", "()Z", "GetGetHasValueHandler")]
			get {
				const string __id = "getHasValue.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getInternalEditor;
#pragma warning disable 0169
		static Delegate GetGetInternalEditorHandler ()
		{
			if (cb_getInternalEditor == null)
				cb_getInternalEditor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInternalEditor);
			return cb_getInternalEditor;
		}

		/// <summary>
		/// Callback used when Java asks an overriding managed subclass for its editor; the result
		/// goes back as a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetInternalEditor (IntPtr jnienv, IntPtr native__this)
		{
			DateEdit __this = global::Java.Lang.Object.GetObject<DateEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InternalEditor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='getInternalEditor' and count(parameter)=0]"
		public override unsafe global::Android.Widget.TextView InternalEditor {
			// Returns the TextView that Java uses for the editing surface. Because of the callback
			// above, a managed override is also what Java code sees.
			[global::Android.Runtime.Register ("getInternalEditor", "()Landroid/widget/TextView;", "GetGetInternalEditorHandler")]
			get {
				const string __id = "getInternalEditor.()Landroid/widget/TextView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStyle);
			// Builds the callback delegate once and caches it for subclasses that override Style.
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			DateEdit __this = global::Java.Lang.Object.GetObject<DateEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='getStyle' and count(parameter)=0]"
		public override unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			// The Java getter's signature returns DateEditStyle, while the property keeps the base
			// type TextEditStyle so that it can override the base property. Callers that need the
			// narrower type cast the result.
			[global::Android.Runtime.Register ("getStyle", "()Lcom/devexpress/editors/style/DateEditStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/editors/style/DateEditStyle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='clearCurrentDate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearCurrentDate", "()V", "")]
		public unsafe void ClearCurrentDate ()
		{
			const string __id = "clearCurrentDate.()V";
			try {
				// Calls Java's clearCurrentDate non-virtually with no arguments. What clearing
				// does, including whether listeners fire, happens in Java.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='hideDateDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hideDateDialog", "()V", "")]
		public unsafe void HideDateDialog ()
		{
			const string __id = "hideDateDialog.()V";
			try {
				// Calls Java's hideDateDialog non-virtually; the managed side keeps no dialog
				// state.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of
		/// SetClearIconClickedListener.
		/// </summary>
		static Delegate cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_;
#pragma warning disable 0169
		static Delegate GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler ()
		{
			if (cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ == null)
				cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_);
			return cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_;
		}

		/// <summary>
		/// Runs when Java calls setClearIconClickedListener on an object whose managed subclass
		/// overrides it. It wraps the borrowed argument, null for Java null, and calls the managed
		/// method.
		/// </summary>
		static void n_SetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			DateEdit __this = global::Java.Lang.Object.GetObject<DateEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener? value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetClearIconClickedListener (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='setClearIconClickedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.OnClickHandledListener']]"
		[global::Android.Runtime.Register ("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler")]
		public override unsafe void SetClearIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener? value)
		{
			const string __id = "setClearIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Virtual dispatch here, unlike SetDateIconClickedListener below, which always
				// calls Java non-virtually and has no override hook.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='setCurrentDate' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("setCurrentDate", "(III)V", "")]
		public unsafe void SetCurrentDate (int year, int month, int dayOfMonth)
		{
			// Year, month and day go to Java as three ints with no check on the managed side;
			// their meaning and valid ranges are decided by the Java method.
			const string __id = "setCurrentDate.(III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (dayOfMonth);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='setDateIconClickedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.OnClickHandledListener']]"
		[global::Android.Runtime.Register ("setDateIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
		public unsafe void SetDateIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener? value)
		{
			const string __id = "setDateIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Passes the listener's handle, or Java null, to setDateIconClickedListener
				// non-virtually.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='setMaxDate' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("setMaxDate", "(III)V", "")]
		public unsafe void SetMaxDate (int year, int month, int dayOfMonth)
		{
			const string __id = "setMaxDate.(III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (dayOfMonth);
				// The bound is sent as three ints exactly as given; the change can come back
				// through the MaxDateChanged event if Java calls the listener's onMaxDateChanged.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='setMinDate' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("setMinDate", "(III)V", "")]
		public unsafe void SetMinDate (int year, int month, int dayOfMonth)
		{
			const string __id = "setMinDate.(III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (dayOfMonth);
				// The minimum bound is sent the same way, and a MinDateChanged handler receives
				// whatever Java reports through onMinDateChanged.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='showDateDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showDateDialog", "()V", "")]
		public unsafe void ShowDateDialog ()
		{
			const string __id = "showDateDialog.()V";
			try {
				// Calls Java's showDateDialog non-virtually; dialog state changes reach managed
				// code through DialogStateChange.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to updateClearImageVisibility that a managed subclass
		/// overrides.
		/// </summary>
		static Delegate cb_updateClearImageVisibility;
#pragma warning disable 0169
		static Delegate GetUpdateClearImageVisibilityHandler ()
		{
			if (cb_updateClearImageVisibility == null)
				cb_updateClearImageVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateClearImageVisibility);
			return cb_updateClearImageVisibility;
		}

		static void n_UpdateClearImageVisibility (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the wrapper from the borrowed reference and runs the managed method, so an
			// override replaces the Java behavior for calls that come from Java.
			DateEdit __this = global::Java.Lang.Object.GetObject<DateEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateClearImageVisibility ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit']/method[@name='updateClearImageVisibility' and count(parameter)=0]"
		[global::Android.Runtime.Register ("updateClearImageVisibility", "()V", "GetUpdateClearImageVisibilityHandler")]
		protected override unsafe void UpdateClearImageVisibility ()
		{
			const string __id = "updateClearImageVisibility.()V";
			try {
				// Virtual dispatch, so a managed override that calls base reaches DateEdit's Java
				// implementation rather than itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Adding or removing a handler goes through EventHelper, and this event shares the
		/// implementor in weak_implementor___SetDateChangedListener with MaxDateChanged and
		/// MinDateChanged.
		/// </summary>
		public event global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.DateChangedEventArgs> DateChanged {
			add {
				// On add, EventHelper reuses the implementor if the weak reference still holds
				// one. Otherwise it creates one with __CreateIDateChangedListenerImplementor and
				// installs it with DateChangedListener = h. Either way the handler is then
				// combined into OnDateChangedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor>(
						ref weak_implementor___SetDateChangedListener,
						__CreateIDateChangedListenerImplementor,
						h => DateChangedListener = h,
						h => h.OnDateChangedHandler += value);
			}
			remove {
				// On remove, nothing happens if no live implementor is tracked. Otherwise the
				// handler is taken off, and when __IsEmpty reports all three delegates null, the
				// Java listener is set to null and the weak reference is dropped.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor>(
						ref weak_implementor___SetDateChangedListener,
						h => global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor.__IsEmpty (h),
						h => DateChangedListener = null,
						h => h.OnDateChangedHandler -= value);
			}
		}

		/// <summary>
		/// Routes onMaxDateChanged through the same implementor; adding here installs the shared
		/// listener only if neither DateChanged nor MinDateChanged already did.
		/// </summary>
		public event global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.MaxDateChangedEventArgs> MaxDateChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor>(
						ref weak_implementor___SetDateChangedListener,
						__CreateIDateChangedListenerImplementor,
						h => DateChangedListener = h,
						h => h.OnMaxDateChangedHandler += value);
			}
			remove {
				// Removing the last MaxDateChanged handler detaches the shared listener only when
				// the date and minimum-date handlers are also gone.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor>(
						ref weak_implementor___SetDateChangedListener,
						h => global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor.__IsEmpty (h),
						h => DateChangedListener = null,
						h => h.OnMaxDateChangedHandler -= value);
			}
		}

		/// <summary>
		/// Routes onMinDateChanged through the same shared implementor, with the same install rule
		/// as the other two date events.
		/// </summary>
		public event global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.MinDateChangedEventArgs> MinDateChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor>(
						ref weak_implementor___SetDateChangedListener,
						__CreateIDateChangedListenerImplementor,
						h => DateChangedListener = h,
						h => h.OnMinDateChangedHandler += value);
			}
			remove {
				// As with the other date events, the listener is cleared only once __IsEmpty holds
				// for all three delegates.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor>(
						ref weak_implementor___SetDateChangedListener,
						h => global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor.__IsEmpty (h),
						h => DateChangedListener = null,
						h => h.OnMinDateChangedHandler -= value);
			}
		}

		/// <summary>
		/// Weak reference to the shared date implementor, so DateEdit itself does not keep it
		/// alive; the Java listener field that holds its Java object does.
		/// </summary>
		System.WeakReference? weak_implementor___SetDateChangedListener;

		/// <summary>
		/// Factory passed to EventHelper; it passes this DateEdit in, so it becomes the sender of
		/// every raised date event.
		/// </summary>
		IDateChangedListenerImplementor __CreateIDateChangedListenerImplementor ()
		{
			return new IDateChangedListenerImplementor (this);
		}

		/// <summary>
		/// Same pattern for dialog-state changes, with its own implementor and
		/// DialogStateChangeListener as the Java listener; removing the last handler sets that
		/// listener to null.
		/// </summary>
		public event global::System.EventHandler<global::DevExpress.Xamarin.Android.Editors.DialogStateChangedEventArgs> DialogStateChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener, global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerImplementor>(
						ref weak_implementor___SetDialogStateChangeListener,
						__CreateIDialogStateChangedListenerImplementor,
						h => DialogStateChangeListener = h,
						h => h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener, global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerImplementor>(
						ref weak_implementor___SetDialogStateChangeListener,
						h => global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerImplementor.__IsEmpty (h),
						h => DialogStateChangeListener = null,
						h => h.Handler -= value);
			}
		}

		/// <summary>
		/// Tracks the dialog-state implementor separately from the date listener's implementor.
		/// </summary>
		System.WeakReference? weak_implementor___SetDialogStateChangeListener;

		/// <summary>
		/// Factory for the dialog-state implementor, with this DateEdit as the sender of raised
		/// events.
		/// </summary>
		IDialogStateChangedListenerImplementor __CreateIDialogStateChangedListenerImplementor ()
		{
			return new IDialogStateChangedListenerImplementor (this);
		}

	}
}
