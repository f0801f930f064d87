/*
 * Exposes a Java time-editor view to C#. Each constructor, property and method forwards through
 * JNI to the Java class registered for TimeEdit. All of them resolve Java members through the
 * shared static _members table, using "name.signature" strings. Members a C# subclass may override
 * also register static n_* callbacks, created lazily by Get*Handler methods, so that calls made
 * from Java reach the managed override. Java listeners are surfaced as the TimeChanged and
 * DialogStateChange events: their accessors give EventHelper a weak-reference slot, a factory that
 * builds an implementor, and a setter that installs that implementor as the Java listener.
 * Handlers are then chained onto the implementor's Handler delegate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Resources;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Com.Devexpress.Editors.Style;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// Binds this managed type to the Java class name. DoNotGenerateAcw means no Java callable
	/// wrapper is produced for it, because the Java class already exists.
	/// </summary>
	[Register("com/devexpress/editors/TimeEdit", DoNotGenerateAcw = true)]
	public class TimeEdit : EditBase {
		/// <summary>
		/// Per-class cache of JNI member lookups, keyed by "name.signature" strings. Each id string
		/// below must match the Java member's name and JNI signature exactly, or the lookup fails
		/// at run time on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/TimeEdit", typeof (TimeEdit));

		/// <summary>
		/// Slot passed by ref to EventHelper from the DialogStateChange accessors; it refers to the
		/// implementor object that receives Java dialog-state callbacks.
		/// </summary>
		WeakReference weak_implementor___SetDialogStateChangeListener;
		/// <summary>
		/// Same role as the slot above, but for the TimeChanged event and its
		/// ITimeChangedListenerImplementor.
		/// </summary>
		WeakReference weak_implementor___SetTimeChangedListener;

		/// <summary>
		/// Each read calls the static Java getter over JNI; nothing is cached. These are raw ints
		/// of the same kind that the TimeFormatMode property exchanges with Java before casting.
		/// </summary>
		public static unsafe int TIME_FORMAT_MODE_AUTO {
			[Register ("getTIME_FORMAT_MODE_AUTO", "()I", "")]
			get { return _members.StaticMethods.InvokeInt32Method ("getTIME_FORMAT_MODE_AUTO.()I", null); }
		}

		/// <summary>
		/// Read from Java on every access, like TIME_FORMAT_MODE_AUTO.
		/// </summary>
		public static unsafe int TIME_FORMAT_MODE_H12 {
			[Register ("getTIME_FORMAT_MODE_H12", "()I", "")]
			get { return _members.StaticMethods.InvokeInt32Method ("getTIME_FORMAT_MODE_H12.()I", null); }
		}

		/// <summary>
		/// Read from Java on every access, like TIME_FORMAT_MODE_AUTO.
		/// </summary>
		public static unsafe int TIME_FORMAT_MODE_H24 {
			[Register ("getTIME_FORMAT_MODE_H24", "()I", "")]
			get { return _members.StaticMethods.InvokeInt32Method ("getTIME_FORMAT_MODE_H24.()I", null); }
		}

		/// <summary>
		/// Reads and writes the Java instance field timeImage directly, not through a getter or
		/// setter, so no Java-side logic runs when the field changes.
		/// </summary>
		[Register ("timeImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton TimeImage {
			get {
				// TransferLocalRef hands ownership of the local reference returned by the field
				// read to the managed wrapper, so it is not leaked.
				return Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (_members.InstanceFields.GetObjectValue ("timeImage.Landroidx/appcompat/widget/AppCompatImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a local JNI handle only for the duration of the field write.
				// The finally block deletes it, so repeated sets do not fill the local reference
				// table; a null value yields a zero handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("timeImage.Landroidx/appcompat/widget/AppCompatImageButton;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class, taken from the same peer-member table as every other
		/// lookup in this type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer states whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected TimeEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TimeEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this managed object.
			// Returning here avoids constructing and attaching a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Argument buffer lives on the stack for the call. A null context is passed to
				// Java as a zero handle rather than throwing here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() lets a C# subclass get its own Java class instantiated.
				// SetHandle runs between the start and finish of creation, so the managed peer is
				// attached before the Java constructor body executes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the JNI call has finished, because only its raw
				// handle was copied into the argument buffer.
				global::System.GC.KeepAlive (context);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe TimeEdit (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor: no second Java object is created
			// when a handle already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs may be null; it then reaches the Java constructor as a zero handle.
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Both arguments stay reachable until creation completes, since only their raw
				// handles sit in the buffer.
				global::System.GC.KeepAlive (attrs);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe TimeEdit (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is a plain int and needs no KeepAlive, unlike the two object
				// arguments.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate that Java uses to call getCharacterCasing on a managed subclass. It is
		/// built once, on first request.
		/// </summary>
		static Delegate cb_getCharacterCasing;
#pragma warning disable 0169
		static Delegate GetGetCharacterCasingHandler ()
		{
			// Lazy creation: the first call wraps n_GetCharacterCasing through JNINativeWrapper,
			// and later calls reuse the same delegate.
			if (cb_getCharacterCasing == null)
				cb_getCharacterCasing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharacterCasing);
			return cb_getCharacterCasing;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java this without taking
		/// ownership, reads CharacterCasing (which may be overridden), and returns a new local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_GetCharacterCasing (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.TimeEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.TimeEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CharacterCasing);
		}
#pragma warning restore 0169

		static Delegate cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
#pragma warning disable 0169
		static Delegate GetSetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_Handler ()
		{
			if (cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ == null)
				cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_);
			return cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
		}

		/// <summary>
		/// Converts the incoming Java object to its managed wrapper and then assigns through the
		/// property, so an overriding setter in a subclass receives the call.
		/// </summary>
		static void n_SetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Editors.TimeEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.TimeEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Xamarin.Android.Editors.DXCharacterCasing value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DXCharacterCasing> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.CharacterCasing = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses virtual invocation, unlike most members here that call nonvirtually, because this
		/// member overrides a base property and registers a handler that routes Java calls back to
		/// managed code.
		/// </summary>
		public override unsafe DXCharacterCasing CharacterCasing {
			[Register ("getCharacterCasing", "()Lcom/devexpress/editors/DXCharacterCasing;", "GetGetCharacterCasingHandler")]
			get {
				return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Editors.DXCharacterCasing> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCharacterCasing.()Lcom/devexpress/editors/DXCharacterCasing;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The third Register argument names the method that supplies the native callback for
			// this setter.
			[Register ("setCharacterCasing", "(Lcom/devexpress/editors/DXCharacterCasing;)V", "GetSetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_Handler")]
			set {
				const string __id = "setCharacterCasing.(Lcom/devexpress/editors/DXCharacterCasing;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null casing is sent to Java as a zero handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Adding a handler goes through EventHelper with the weak slot, the factory below, and a
		/// setter that writes DialogStateChangeListener. Assigning that property directly therefore
		/// replaces the listener this event relies on.
		/// </summary>
		public event EventHandler<DialogStateChangedEventArgs> DialogStateChange {
			add {
				EventHelper.AddEventHandler<IDialogStateChangedListener, IDialogStateChangedListenerImplementor> (
						ref weak_implementor___SetDialogStateChangeListener,
						__CreateIDialogStateChangedListenerImplementor,
						v => DialogStateChangeListener = v,
						h => h.Handler += value
				);
			}
			remove {
				// Removal is given __IsEmpty and a setter that assigns null, so the Java listener
				// can be detached once no handlers remain.
				EventHelper.RemoveEventHandler<IDialogStateChangedListener, IDialogStateChangedListenerImplementor> (
						ref weak_implementor___SetDialogStateChangeListener,
						IDialogStateChangedListenerImplementor.__IsEmpty,
						v => DialogStateChangeListener = null,
						h => h.Handler -= value
				);
			}
		}

		/// <summary>
		/// Passes this editor as the sender that the implementor reports to handlers.
		/// </summary>
		IDialogStateChangedListenerImplementor __CreateIDialogStateChangedListenerImplementor ()
		{
			return new IDialogStateChangedListenerImplementor (this);
		}

		/// <summary>
		/// The same Java property the DialogStateChange event writes. It is invoked nonvirtually,
		/// so a subclass cannot intercept these calls from managed code.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener DialogStateChangeListener {
			[Register ("getDialogStateChangeListener", "()Lcom/devexpress/editors/DialogStateChangedListener;", "")]
			get {
				const string __id = "getDialogStateChangeListener.()Lcom/devexpress/editors/DialogStateChangedListener;";
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDialogStateChangeListener", "(Lcom/devexpress/editors/DialogStateChangedListener;)V", "")]
			set {
				const string __id = "setDialogStateChangeListener.(Lcom/devexpress/editors/DialogStateChangedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Resource id passed to and from Java unchanged; this code does no validation.
		/// </summary>
		public unsafe int DialogThemeResId {
			[Register ("getDialogThemeResId", "()I", "")]
			get {
				const string __id = "getDialogThemeResId.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDialogThemeResId", "(I)V", "")]
			set {
				const string __id = "setDialogThemeResId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Color as a packed int, passed through unchanged in both directions.
		/// </summary>
		public unsafe int DisabledTimeIconColor {
			[Register ("getDisabledTimeIconColor", "()I", "")]
			get {
				const string __id = "getDisabledTimeIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledTimeIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledTimeIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read-only and backed by the Java getter getDisplayText; the text comes back as an
		/// ICharSequence rather than a string.
		/// </summary>
		public override unsafe global::Java.Lang.ICharSequence DisplayTextFormatted {
			[Register ("getDisplayText", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getDisplayText.()Ljava/lang/CharSequence;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Null is accepted on set and sent to Java as a zero handle. The value is kept alive until
		/// the JNI call returns.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.ITimeFormatter Formatter {
			[Register ("getFormatter", "()Lcom/devexpress/editors/TimeFormatter;", "")]
			get {
				const string __id = "getFormatter.()Lcom/devexpress/editors/TimeFormatter;";
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ITimeFormatter> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFormatter", "(Lcom/devexpress/editors/TimeFormatter;)V", "")]
			set {
				const string __id = "setFormatter.(Lcom/devexpress/editors/TimeFormatter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// AndroidX FragmentManager passed to and from Java. A null value is sent as a zero handle.
		/// </summary>
		public unsafe global::AndroidX.Fragment.App.FragmentManager FragmentManager {
			[Register ("getFragmentManager", "()Landroidx/fragment/app/FragmentManager;", "")]
			get {
				const string __id = "getFragmentManager.()Landroidx/fragment/app/FragmentManager;";
				return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentManager> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFragmentManager", "(Landroidx/fragment/app/FragmentManager;)V", "")]
			set {
				const string __id = "setFragmentManager.(Landroidx/fragment/app/FragmentManager;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getHasValue on a managed subclass. It is created once,
		/// on first request.
		/// </summary>
		static Delegate cb_getHasValue;
#pragma warning disable 0169
		static Delegate GetGetHasValueHandler ()
		{
			if (cb_getHasValue == null)
				cb_getHasValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetHasValue);
			return cb_getHasValue;
		}

		/// <summary>
		/// Returns the managed bool directly, because a JNI boolean needs no handle conversion.
		/// </summary>
		static bool n_GetHasValue (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.TimeEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.TimeEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected override that is invoked virtually, so a subclass override is reached both
		/// from C# and, through n_GetHasValue, from Java.
		/// </summary>
		protected override unsafe bool HasValue {
			[Register ("getHasValue", "()Z", "GetGetHasValueHandler")]
			get {
				const string __id = "getHasValue.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for getInternalEditor, created lazily by the handler method
		/// below.
		/// </summary>
		static Delegate cb_getInternalEditor;
#pragma warning disable 0169
		static Delegate GetGetInternalEditorHandler ()
		{
			if (cb_getInternalEditor == null)
				cb_getInternalEditor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInternalEditor);
			return cb_getInternalEditor;
		}

		/// <summary>
		/// Returns a fresh local reference to the editor's TextView for Java to own.
		/// </summary>
		static IntPtr n_GetInternalEditor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.TimeEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.TimeEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InternalEditor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. It returns the inner TextView that the Java class reports, invoked virtually
		/// so overrides apply.
		/// </summary>
		public override unsafe global::Android.Widget.TextView InternalEditor {
			[Register ("getInternalEditor", "()Landroid/widget/TextView;", "GetGetInternalEditorHandler")]
			get {
				const string __id = "getInternalEditor.()Landroid/widget/TextView;";
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getStyle, built on first request.
		/// </summary>
		static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.TimeEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.TimeEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java getter returns a TimeEditStyle, but the managed property is typed TextEditStyle
		/// so that it can override the base property.
		/// </summary>
		public override unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/editors/style/TimeEditStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/editors/style/TimeEditStyle;";
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same Java property that the TimeChanged event sets through EventHelper. Writing it
		/// directly displaces the event's implementor.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListener TimeChangedListener {
			[Register ("getTimeChangedListener", "()Lcom/devexpress/editors/TimeEdit$TimeChangedListener;", "")]
			get {
				const string __id = "getTimeChangedListener.()Lcom/devexpress/editors/TimeEdit$TimeChangedListener;";
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTimeChangedListener", "(Lcom/devexpress/editors/TimeEdit$TimeChangedListener;)V", "")]
			set {
				const string __id = "setTimeChangedListener.(Lcom/devexpress/editors/TimeEdit$TimeChangedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Java stores the mode as an int, which is cast to and from the enum. An int with no
		/// matching enum member still converts, and yields an unnamed enum value.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.TimeFormatMode TimeFormatMode {
			[Register ("getTimeFormatMode", "()I", "")]
			get {
				const string __id = "getTimeFormatMode.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::DevExpress.Xamarin.Android.Editors.TimeFormatMode) __rm;
			}
			[Register ("setTimeFormatMode", "(I)V", "")]
			set {
				const string __id = "setTimeFormatMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A null drawable reaches Java as a zero handle. The value is kept alive across the call.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable TimeIcon {
			[Register ("getTimeIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getTimeIcon.()Landroid/graphics/drawable/Drawable;";
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTimeIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setTimeIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Packed color int, passed through unchanged.
		/// </summary>
		public unsafe int TimeIconColor {
			[Register ("getTimeIconColor", "()I", "")]
			get {
				const string __id = "getTimeIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setTimeIconColor", "(I)V", "")]
			set {
				const string __id = "setTimeIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Java names the getter isTimeIconVisible and the setter setTimeIconVisible. Both exchange
		/// a plain bool.
		/// </summary>
		public unsafe bool TimeIconVisible {
			[Register ("isTimeIconVisible", "()Z", "")]
			get {
				const string __id = "isTimeIconVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setTimeIconVisible", "(Z)V", "")]
			set {
				const string __id = "setTimeIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Nonvirtual call with no arguments; any effect on listeners happens on the Java side.
		/// </summary>
		[Register ("clearTime", "()V", "")]
		public unsafe void ClearTime ()
		{
			const string __id = "clearTime.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Nonvirtual, no-argument call to the Java hideTimeDialog method.
		/// </summary>
		[Register ("hideTimeDialog", "()V", "")]
		public unsafe void HideTimeDialog ()
		{
			const string __id = "hideTimeDialog.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate so Java can reach an overriding SetClearIconClickedListener.
		/// </summary>
		static Delegate cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_;
#pragma warning disable 0169
		static Delegate GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler ()
		{
			if (cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ == null)
				cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_);
			return cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_;
		}

		/// <summary>
		/// Wraps the Java listener without taking ownership, then calls the virtual managed method.
		/// </summary>
		static void n_SetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Editors.TimeEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.TimeEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.SetClearIconClickedListener (value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invoked virtually because it overrides a base member. A null listener is sent to Java as
		/// a zero handle.
		/// </summary>
		[Register ("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler")]
		public override unsafe void SetClearIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener? value)
		{
			const string __id = "setClearIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// hour and minute are passed to Java unchanged; this method does no range check.
		/// </summary>
		[Register ("setTime", "(II)V", "")]
		public unsafe void SetTime (int hour, int minute)
		{
			const string __id = "setTime.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (hour);
			__args [1] = new JniArgumentValue (minute);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Works like DialogStateChange, but builds an ITimeChangedListenerImplementor and writes
		/// TimeChangedListener.
		/// </summary>
		public event EventHandler<TimeChangedEventArgs> TimeChanged {
			add {
				EventHelper.AddEventHandler<ITimeChangedListener, ITimeChangedListenerImplementor> (
						ref weak_implementor___SetTimeChangedListener,
						__CreateITimeChangedListenerImplementor,
						v => TimeChangedListener = v,
						h => h.Handler += value
				);
			}
			remove {
				// The null-assigning setter and __IsEmpty let the Java listener be cleared once
				// the last handler is removed.
				EventHelper.RemoveEventHandler<ITimeChangedListener, ITimeChangedListenerImplementor> (
						ref weak_implementor___SetTimeChangedListener,
						ITimeChangedListenerImplementor.__IsEmpty,
						v => TimeChangedListener = null,
						h => h.Handler -= value
				);
			}
		}

		/// <summary>
		/// The editor itself becomes the sender in every TimeChangedEventArgs the implementor
		/// raises.
		/// </summary>
		ITimeChangedListenerImplementor __CreateITimeChangedListenerImplementor ()
		{
			return new ITimeChangedListenerImplementor (this);
		}

		/// <summary>
		/// Nonvirtual with no handler connector, so a C# override cannot intercept this call.
		/// </summary>
		[Register ("setTimeIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
		public unsafe void SetTimeIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener? value)
		{
			const string __id = "setTimeIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Nonvirtual, no-argument call to the Java showTimeDialog method.
		/// </summary>
		[Register ("showTimeDialog", "()V", "")]
		public unsafe void ShowTimeDialog ()
		{
			const string __id = "showTimeDialog.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to updateClearImageVisibility, so a managed override of
		/// that method runs.
		/// </summary>
		static Delegate cb_updateClearImageVisibility;
#pragma warning disable 0169
		static Delegate GetUpdateClearImageVisibilityHandler ()
		{
			if (cb_updateClearImageVisibility == null)
				cb_updateClearImageVisibility = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateClearImageVisibility);
			return cb_updateClearImageVisibility;
		}

		static void n_UpdateClearImageVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.TimeEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.TimeEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateClearImageVisibility ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected override, invoked virtually so subclass overrides apply on the managed path
		/// too.
		/// </summary>
		[Register ("updateClearImageVisibility", "()V", "GetUpdateClearImageVisibilityHandler")]
		protected override unsafe void UpdateClearImageVisibility ()
		{
			const string __id = "updateClearImageVisibility.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so C# can call its
		/// onTimeChanged. The interface's Register attribute names this type as its invoker.
		/// </summary>
		[Register ("com/devexpress/editors/TimeEdit$TimeChangedListener", DoNotGenerateAcw = true)]
		internal class ITimeChangedListenerInvoker : Java.Lang.Object, TimeEdit.ITimeChangedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/TimeEdit$TimeChangedListener", typeof (ITimeChangedListenerInvoker));

			/// <summary>
			/// Global reference to the runtime class of the wrapped object. It is used for
			/// method-id lookups and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			[EditorBrowsable (EditorBrowsableState.Advanced)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Returns the per-instance class rather than the static interface class, so calls
				// resolve against the object's real class.
				get { return class_ref; }
			}

			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. It throws InvalidCastException when the handle's
			/// object does not implement the listener interface, naming both types in the message.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.TimeEdit.TimeChangedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference. Setting it to zero afterwards prevents a
				// second delete if Dispose runs again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ITimeChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class handle comes back as a local reference, which is valid only in the
				// current JNI frame. It is promoted to a global reference and the local one is
				// deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			static Delegate cb_onTimeChanged_Lcom_devexpress_editors_TimeEdit_II;
#pragma warning disable 0169
			static Delegate GetOnTimeChanged_Lcom_devexpress_editors_TimeEdit_IIHandler ()
			{
				if (cb_onTimeChanged_Lcom_devexpress_editors_TimeEdit_II == null)
					cb_onTimeChanged_Lcom_devexpress_editors_TimeEdit_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnTimeChanged_Lcom_devexpress_editors_TimeEdit_II);
				return cb_onTimeChanged_Lcom_devexpress_editors_TimeEdit_II;
			}

			/// <summary>
			/// Called from Java when a managed listener is attached to a Java source. It wraps both
			/// objects without taking ownership and forwards hour and minute unchanged.
			/// </summary>
			static void n_OnTimeChanged_Lcom_devexpress_editors_TimeEdit_II (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, int hour, int minute)
			{
				global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::DevExpress.Xamarin.Android.Editors.TimeEdit edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.TimeEdit> (native_edit, JniHandleOwnership.DoNotTransfer)!;
				__this.OnTimeChanged (edit, hour, minute);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id, looked up on first call against this object's own class and reused after
			/// that.
			/// </summary>
			IntPtr id_onTimeChanged_Lcom_devexpress_editors_TimeEdit_II;
			public unsafe void OnTimeChanged (global::DevExpress.Xamarin.Android.Editors.TimeEdit edit, int hour, int minute)
			{
				if (id_onTimeChanged_Lcom_devexpress_editors_TimeEdit_II == IntPtr.Zero)
					id_onTimeChanged_Lcom_devexpress_editors_TimeEdit_II = JNIEnv.GetMethodID (class_ref, "onTimeChanged", "(Lcom/devexpress/editors/TimeEdit;II)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue (hour);
				__args [2] = new JValue (minute);
				// Invokes the Java listener's onTimeChanged with the editor handle (zero if edit
				// is null) and the two ints.
				JNIEnv.CallVoidMethod (Handle, id_onTimeChanged_Lcom_devexpress_editors_TimeEdit_II, __args);
			}
		}

		/// <summary>
		/// The third Register argument names the invoker type used when a Java object must be seen
		/// as this interface.
		/// </summary>
		[Register ("com/devexpress/editors/TimeEdit$TimeChangedListener", "", "DevExpress.Xamarin.Android.Editors.TimeEdit/ITimeChangedListenerInvoker")]
		public interface ITimeChangedListener : IJavaObject, IDisposable, IJavaPeerable {

			[Register ("onTimeChanged", "(Lcom/devexpress/editors/TimeEdit;II)V", "GetOnTimeChanged_Lcom_devexpress_editors_TimeEdit_IIHandler:DevExpress.Xamarin.Android.Editors.TimeEdit/ITimeChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnTimeChanged (global::DevExpress.Xamarin.Android.Editors.TimeEdit edit, int hour, int minute);
		}

		/// <summary>
		/// Registered under its own Java name so that it can be handed to the Java setter as a real
		/// listener object; Java callbacks then arrive at OnTimeChanged.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/TimeEdit_TimeChangedListenerImplementor")]
		internal sealed class ITimeChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListener {
			/// <summary>
			/// The editor given by the factory, reported as sender for every event raised.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate that the event accessors add to and remove from.
			/// </summary>
			public EventHandler<TimeChangedEventArgs> Handler;

			/// <summary>
			/// Creates the Java counterpart with its no-argument constructor, then binds this
			/// managed object to it before the sender is stored.
			/// </summary>
			public ITimeChangedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/TimeEdit_TimeChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnTimeChanged (global::DevExpress.Xamarin.Android.Editors.TimeEdit edit, int hour, int minute)
			{
				// Copies Handler to a local first, so a handler removed between the null check and
				// the call cannot cause a null invocation.
				EventHandler<TimeChangedEventArgs>? __h = Handler;
				if (__h != null)
					__h (sender, new TimeChangedEventArgs (edit, hour, minute));
			}

			/// <summary>
			/// True when every handler has been removed. The event's remove path uses this to
			/// decide about detaching the listener.
			/// </summary>
			internal static bool __IsEmpty (ITimeChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Immutable carrier for the values passed with a TimeChanged callback.
		/// </summary>
		public class TimeChangedEventArgs : System.EventArgs {
			private TimeEdit edit;
			private int hour;
			private int minute;

			/// <summary>
			/// Stores the values exactly as received from Java; no range check is applied.
			/// </summary>
			public TimeChangedEventArgs (TimeEdit edit, int hour, int minute)
			{
				this.edit = edit;
				this.hour = hour;
				this.minute = minute;
			}

			/// <summary>
			/// Hour as reported by the Java callback.
			/// </summary>
			public int Hour {
				get {
					return hour;
				}
			}

			/// <summary>
			/// Minute as reported by the Java callback.
			/// </summary>
			public int Minute {
				get {
					return minute;
				}
			}
		}
	}
}
