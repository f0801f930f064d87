/*
 * Wraps a Java chip control, a view group, so managed code can create it and drive it through JNI.
 * Nearly every member packs its arguments into a stack-allocated JniArgumentValue array and calls
 * a Java method named by a "name.signature" string. The call goes through the shared static
 * _members table, which finds and caches method IDs for the registered Java class. Constructors
 * either adopt a Java object that already exists or create one and bind it, so a handle must be
 * set before any other member is used. Reference arguments are held with GC.KeepAlive until each
 * native call has returned.
 */
using System;
using Android;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android runtime that the Java class already exists, so no
	/// Java wrapper class is produced for it. The class path here must match the one given to
	/// _members, or JNI lookups will target a different class.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/Chip", DoNotGenerateAcw=true)]
	public sealed unsafe class Chip : global::Android.Views.ViewGroup, global::Android.Views.View.IOnTouchListener, global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable, IChipDrawableDelegate {
		/// <summary>
		/// Returns the JNI class handle of the registered Java type, taken from the same peer table
		/// as every method call. The new modifier hides the ViewGroup member, so code in this type
		/// gets the chip's class and not the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from IntelliSense because only the binding runtime uses it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class code that looks up Java members through JniPeerMembers gets this type's
			// table, so all lookups resolve against the chip's Java class.
			get {
				return _members;
			}
		}

		/// <summary>
		/// Like class_ref, this gives base-class code the JNI class handle for this peer. It reads
		/// from _members so the two values cannot drift apart.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reads the handle from the same JniPeerType that class_ref uses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; it is the type registered with _members, which is
		/// Chip itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed. The
		/// transfer argument decides whether this instance takes ownership of javaReference or
		/// leaves it with the caller.
		/// </summary>
		internal Chip (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps this constructor to the Java constructor that takes only a Context.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public Chip (global::Android.Content.Context? context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java object came first and the runtime is
			// building its managed peer. Creating another Java instance here would leave two Java
			// objects for one wrapper, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack only for the duration of this call, which
				// is why the class is declared unsafe.
				var __args = stackalloc JniArgumentValue [1];
				// A null context becomes a null JNI reference. A non-null context must derive from
				// Java.Lang.Object, otherwise the cast throws InvalidCastException before any Java
				// object is created.
				__args [0] = new JniArgumentValue (context is null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance allocates the Java object for GetType(). Because the class
				// is sealed, that type is always Chip here.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// SetHandle must run between the start and finish calls. It binds the new local
				// reference to this wrapper and, through TransferLocalRef, takes ownership of that
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object bound above. The signature string must
				// be identical to the one passed to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the constructor has finished using its
				// handle, even if creation throws.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Maps to the Java constructor taking a Context and an AttributeSet, the form used when
		/// the view is declared in layout XML.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public Chip (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor: an existing Java peer must not be
			// recreated.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				// Both reference arguments go through the same null-to-zero handle rule as the
				// single-argument constructor.
				__args [0] = new JniArgumentValue (context is null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (attrs is null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Each reference argument needs its own KeepAlive; dropping either one could let
				// its handle be released during the JNI call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Three-argument form that also passes a style attribute to the Java constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public Chip (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context is null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (attrs is null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is forwarded unchanged as a JNI int; no range check is made on the
				// managed side.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// defStyleAttr is a value type, so only the two reference arguments need
				// KeepAlive.
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Single table shared by every instance. It ties the Java class path to this managed type
		/// and caches each method ID by its "name.signature" key after the first lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/Chip", typeof (Chip));

		/// <summary>
		/// Float property forwarded to the Java getter and setter with no conversion or validation
		/// here.
		/// </summary>
		public float BorderThickness {
			[global::Android.Runtime.Register ("getBorderThickness", "()F", "")]
			get {
				// The call is non-virtual, so the Java Chip implementation runs even if a Java
				// subclass overrides getBorderThickness.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getBorderThickness.()F", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBorderThickness", "(F)V", "")]
			set {
				// The key is the Java method name, a dot, then the JNI signature. A typo here
				// surfaces only at runtime, when the method lookup fails on first use.
				const string __id = "setBorderThickness.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Maps to the Java isChecked and setChecked pair. The Z in the signature is the JNI
		/// boolean type.
		/// </summary>
		public bool Checked {
			[global::Android.Runtime.Register ("isChecked", "()Z", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isChecked.()Z", this, null);
				return __rm;
			}
			// The bool is marshalled as a JNI boolean, so true and false reach Java unchanged.
			[global::Android.Runtime.Register ("setChecked", "(Z)V", "")]
			set {
				const string __id = "setChecked.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Drawable shown for the checked state. Null is accepted in both directions.
		/// </summary>
		public global::Android.Graphics.Drawables.Drawable? CheckedIcon {
			[global::Android.Runtime.Register ("getCheckedIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getCheckedIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes ownership of the local reference returned by Java and reuses or
				// creates a managed wrapper. A zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCheckedIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setCheckedIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Casting to object first makes the null test ignore any equality operators,
					// so it checks only the reference.
					__args [0] = new JniArgumentValue (((object) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// The drawable wrapper must stay alive until Java has received its handle;
					// otherwise a collection could release the reference mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Boolean visibility switch for the checked icon. The getter maps to isCheckedIconVisible,
		/// so the key uses the "is" prefix.
		/// </summary>
		public bool CheckedIconVisible {
			[global::Android.Runtime.Register ("isCheckedIconVisible", "()Z", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCheckedIconVisible.()Z", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCheckedIconVisible", "(Z)V", "")]
			set {
				const string __id = "setCheckedIconVisible.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The Java side returns an object that implements the ChipAction interface. GetObject
		/// wraps it as IChipAction, or returns null when there is none.
		/// </summary>
		public IChipAction? ChipAction {
			[global::Android.Runtime.Register ("getChipAction", "()Lcom/devexpress/editors/ChipAction;", "")]
			get {
				const string __id = "getChipAction.()Lcom/devexpress/editors/ChipAction;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IChipAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setChipAction", "(Lcom/devexpress/editors/ChipAction;)V", "")]
			set {
				const string __id = "setChipAction.(Lcom/devexpress/editors/ChipAction;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The implementation must derive from Java.Lang.Object to have a Java handle;
					// any other IChipAction implementation makes this cast throw
					// InvalidCastException.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same null-tolerant drawable pattern as CheckedIcon, applied to the main chip icon.
		/// </summary>
		public global::Android.Graphics.Drawables.Drawable? ChipIcon {
			[global::Android.Runtime.Register ("getChipIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getChipIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setChipIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setChipIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((object) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Visibility switch for ChipIcon; it uses the same boolean key pattern as
		/// CheckedIconVisible.
		/// </summary>
		public bool ChipIconVisible {
			[global::Android.Runtime.Register ("isChipIconVisible", "()Z", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isChipIconVisible.()Z", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setChipIconVisible", "(Z)V", "")]
			set {
				const string __id = "setChipIconVisible.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Drawable for the close icon. Setting null passes a zero handle to Java.
		/// </summary>
		public global::Android.Graphics.Drawables.Drawable? CloseIcon {
			[global::Android.Runtime.Register ("getCloseIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getCloseIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCloseIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setCloseIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((object) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Float spacing value tied to the close icon, passed to Java as is.
		/// </summary>
		public float CloseIconIndent {
			[global::Android.Runtime.Register ("getCloseIconIndent", "()F", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getCloseIconIndent.()F", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCloseIconIndent", "(F)V", "")]
			set {
				const string __id = "setCloseIconIndent.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Boolean visibility switch for CloseIcon.
		/// </summary>
		public bool CloseIconVisible {
			[global::Android.Runtime.Register ("isCloseIconVisible", "()Z", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCloseIconVisible.()Z", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCloseIconVisible", "(Z)V", "")]
			set {
				const string __id = "setCloseIconVisible.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets or sets a View by handle. Whatever the Java side does with it, only the reference
		/// is passed from here.
		/// </summary>
		public global::Android.Views.View? ContentView {
			[global::Android.Runtime.Register ("getContentView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getContentView.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setContentView", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setContentView.(Landroid/view/View;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A non-null view always derives from Java.Lang.Object, so this cast succeeds
					// for any View.
					__args [0] = new JniArgumentValue (((object) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Colour properties start here. Each is a plain JNI int forwarded unchanged in both
		/// directions, and nothing on the managed side checks or converts the value.
		/// </summary>
		public int DisabledBackgroundColor {
			[global::Android.Runtime.Register ("getDisabledBackgroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledBackgroundColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setDisabledBackgroundColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Border colour for the disabled state; uses the same int forwarding as
		/// DisabledBackgroundColor.
		/// </summary>
		public int DisabledBorderColor {
			[global::Android.Runtime.Register ("getDisabledBorderColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledBorderColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledBorderColor", "(I)V", "")]
			set {
				const string __id = "setDisabledBorderColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Check-icon colour for the disabled state.
		/// </summary>
		public int DisabledCheckIconColor {
			[global::Android.Runtime.Register ("getDisabledCheckIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledCheckIconColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledCheckIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledCheckIconColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Close-icon colour for the disabled state.
		/// </summary>
		public int DisabledCloseIconColor {
			[global::Android.Runtime.Register ("getDisabledCloseIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledCloseIconColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledCloseIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledCloseIconColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Icon colour for the disabled state.
		/// </summary>
		public int DisabledIconColor {
			[global::Android.Runtime.Register ("getDisabledIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledIconColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledIconColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Text colour for the disabled state.
		/// </summary>
		public int DisabledTextColor {
			[global::Android.Runtime.Register ("getDisabledTextColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledTextColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDisabledTextColor", "(I)V", "")]
			set {
				const string __id = "setDisabledTextColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Enabled-state colours follow. Each Enabled* property pairs with the Disabled* property
		/// of the same suffix above.
		/// </summary>
		public int EnabledBackgroundColor {
			[global::Android.Runtime.Register ("getEnabledBackgroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getEnabledBackgroundColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setEnabledBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setEnabledBackgroundColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Border colour counterpart of EnabledBackgroundColor.
		/// </summary>
		public int EnabledBorderColor {
			[global::Android.Runtime.Register ("getEnabledBorderColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getEnabledBorderColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setEnabledBorderColor", "(I)V", "")]
			set {
				const string __id = "setEnabledBorderColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Check-icon colour for the enabled state.
		/// </summary>
		public int EnabledCheckIconColor {
			[global::Android.Runtime.Register ("getEnabledCheckIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getEnabledCheckIconColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setEnabledCheckIconColor", "(I)V", "")]
			set {
				const string __id = "setEnabledCheckIconColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Close-icon colour for the enabled state.
		/// </summary>
		public int EnabledCloseIconColor {
			[global::Android.Runtime.Register ("getEnabledCloseIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getEnabledCloseIconColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setEnabledCloseIconColor", "(I)V", "")]
			set {
				const string __id = "setEnabledCloseIconColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Icon colour for the enabled state.
		/// </summary>
		public int EnabledIconColor {
			[global::Android.Runtime.Register ("getEnabledIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getEnabledIconColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setEnabledIconColor", "(I)V", "")]
			set {
				const string __id = "setEnabledIconColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Text colour for the enabled state.
		/// </summary>
		public int EnabledTextColor {
			[global::Android.Runtime.Register ("getEnabledTextColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getEnabledTextColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setEnabledTextColor", "(I)V", "")]
			set {
				const string __id = "setEnabledTextColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The meaning of each int value is defined only on the Java side; this wrapper passes any
		/// int through without checking it.
		/// </summary>
		public int HorizontalContentAlignment {
			[global::Android.Runtime.Register ("getHorizontalContentAlignment", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getHorizontalContentAlignment.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setHorizontalContentAlignment", "(I)V", "")]
			set {
				const string __id = "setHorizontalContentAlignment.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Float spacing for the icon, forwarded unchanged like CloseIconIndent.
		/// </summary>
		public float IconIndent {
			[global::Android.Runtime.Register ("getIconIndent", "()F", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getIconIndent.()F", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setIconIndent", "(F)V", "")]
			set {
				const string __id = "setIconIndent.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Pressed-state colours use the same int forwarding as the Enabled and Disabled groups.
		/// </summary>
		public int PressedBackgroundColor {
			[global::Android.Runtime.Register ("getPressedBackgroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPressedBackgroundColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPressedBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setPressedBackgroundColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Border colour for the pressed state.
		/// </summary>
		public int PressedBorderColor {
			[global::Android.Runtime.Register ("getPressedBorderColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPressedBorderColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPressedBorderColor", "(I)V", "")]
			set {
				const string __id = "setPressedBorderColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Check-icon colour for the pressed state.
		/// </summary>
		public int PressedCheckIconColor {
			[global::Android.Runtime.Register ("getPressedCheckIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPressedCheckIconColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPressedCheckIconColor", "(I)V", "")]
			set {
				const string __id = "setPressedCheckIconColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Close-icon colour for the pressed state.
		/// </summary>
		public int PressedCloseIconColor {
			[global::Android.Runtime.Register ("getPressedCloseIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPressedCloseIconColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPressedCloseIconColor", "(I)V", "")]
			set {
				const string __id = "setPressedCloseIconColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Icon colour for the pressed state.
		/// </summary>
		public int PressedIconColor {
			[global::Android.Runtime.Register ("getPressedIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPressedIconColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPressedIconColor", "(I)V", "")]
			set {
				const string __id = "setPressedIconColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Text colour for the pressed state.
		/// </summary>
		public int PressedTextColor {
			[global::Android.Runtime.Register ("getPressedTextColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPressedTextColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPressedTextColor", "(I)V", "")]
			set {
				const string __id = "setPressedTextColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The boolean getter is named getRoundedIcon rather than isRoundedIcon. The key must match
		/// that exact Java name, or the lookup fails at runtime.
		/// </summary>
		public bool RoundedIcon {
			[global::Android.Runtime.Register ("getRoundedIcon", "()Z", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getRoundedIcon.()Z", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setRoundedIcon", "(Z)V", "")]
			set {
				const string __id = "setRoundedIcon.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Selected-state colours. These keys follow the Java names exactly, so a new colour needs
		/// both a property here and a matching Java method.
		/// </summary>
		public int SelectedBackgroundColor {
			[global::Android.Runtime.Register ("getSelectedBackgroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectedBackgroundColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSelectedBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setSelectedBackgroundColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Border colour for the selected state.
		/// </summary>
		public int SelectedBorderColor {
			[global::Android.Runtime.Register ("getSelectedBorderColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectedBorderColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSelectedBorderColor", "(I)V", "")]
			set {
				const string __id = "setSelectedBorderColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Close-icon colour for the selected state.
		/// </summary>
		public int SelectedCloseIconColor {
			[global::Android.Runtime.Register ("getSelectedCloseIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectedCloseIconColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSelectedCloseIconColor", "(I)V", "")]
			set {
				const string __id = "setSelectedCloseIconColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Colours for the chip when it is both selected and disabled, forwarded as plain ints.
		/// </summary>
		public int SelectedDisabledBackgroundColor {
			[global::Android.Runtime.Register ("getSelectedDisabledBackgroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectedDisabledBackgroundColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSelectedDisabledBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setSelectedDisabledBackgroundColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Border colour for the selected and disabled state.
		/// </summary>
		public int SelectedDisabledBorderColor {
			[global::Android.Runtime.Register ("getSelectedDisabledBorderColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectedDisabledBorderColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSelectedDisabledBorderColor", "(I)V", "")]
			set {
				const string __id = "setSelectedDisabledBorderColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Close-icon colour for the selected and disabled state.
		/// </summary>
		public int SelectedDisabledCloseIconColor {
			[global::Android.Runtime.Register ("getSelectedDisabledCloseIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectedDisabledCloseIconColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSelectedDisabledCloseIconColor", "(I)V", "")]
			set {
				const string __id = "setSelectedDisabledCloseIconColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Icon colour for the selected and disabled state.
		/// </summary>
		public int SelectedDisabledIconColor {
			[global::Android.Runtime.Register ("getSelectedDisabledIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectedDisabledIconColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSelectedDisabledIconColor", "(I)V", "")]
			set {
				const string __id = "setSelectedDisabledIconColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Text colour for the selected and disabled state.
		/// </summary>
		public int SelectedDisabledTextColor {
			[global::Android.Runtime.Register ("getSelectedDisabledTextColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectedDisabledTextColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSelectedDisabledTextColor", "(I)V", "")]
			set {
				const string __id = "setSelectedDisabledTextColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Icon colour for the selected state.
		/// </summary>
		public int SelectedIconColor {
			[global::Android.Runtime.Register ("getSelectedIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectedIconColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSelectedIconColor", "(I)V", "")]
			set {
				const string __id = "setSelectedIconColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Text colour for the selected state.
		/// </summary>
		public int SelectedTextColor {
			[global::Android.Runtime.Register ("getSelectedTextColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectedTextColor.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSelectedTextColor", "(I)V", "")]
			set {
				const string __id = "setSelectedTextColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Raw Java CharSequence form of the text, which Text builds on. Both directions accept
		/// null.
		/// </summary>
		public global::Java.Lang.ICharSequence? TextFormatted {
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getText.()Ljava/lang/CharSequence;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns whatever CharSequence object Java holds, wrapped through ICharSequence.
				// A zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setText", "(Ljava/lang/CharSequence;)V", "")]
			set {
				const string __id = "setText.(Ljava/lang/CharSequence;)V";
				// ToLocalJniHandle creates a new local reference for the value, or zero for null.
				// That reference belongs to this method and must be freed below.
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally frees it even when the Java call
					// throws; skipping this would leak entries in the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public global::System.String? Text {
			// Reads TextFormatted twice, so the getter makes two JNI calls. For example, text
			// "abc" on the Java side yields "abc", and no text yields null.
			get { return TextFormatted != null ? TextFormatted.ToString () : null; }
			set {
				// A null string maps to a null CharSequence. Any other string is wrapped in a
				// temporary Java.Lang.String so it can go through TextFormatted.
				var jls = value == null ? null : new global::Java.Lang.String (value);
				TextFormatted = jls;
				// The temporary wrapper is disposed once the setter has returned, because
				// TextFormatted has already made and released its own local reference for the
				// call.
				if (jls != null) jls.Dispose ();
			}
		}

		/// <summary>
		/// Float text size passed to Java unchanged; its unit is whatever the Java setTextSize
		/// uses.
		/// </summary>
		public float TextSize {
			[global::Android.Runtime.Register ("getTextSize", "()F", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getTextSize.()F", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTextSize", "(F)V", "")]
			set {
				const string __id = "setTextSize.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets or sets the Java Typeface object; null clears it by passing a zero handle.
		/// </summary>
		public global::Android.Graphics.Typeface? Typeface {
			[global::Android.Runtime.Register ("getTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setTypeface.(Landroid/graphics/Typeface;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Every Typeface wrapper derives from Java.Lang.Object, so only null needs
					// special handling here.
					__args [0] = new JniArgumentValue (((object) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Boolean switch passed straight to the Java getUseRippleEffect and setUseRippleEffect
		/// pair.
		/// </summary>
		public bool UseRippleEffect {
			[global::Android.Runtime.Register ("getUseRippleEffect", "()Z", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getUseRippleEffect.()Z", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setUseRippleEffect", "(Z)V", "")]
			set {
				const string __id = "setUseRippleEffect.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int forwarded unchanged like HorizontalContentAlignment; its allowed values are defined
		/// on the Java side.
		/// </summary>
		public int VerticalContentAlignment {
			[global::Android.Runtime.Register ("getVerticalContentAlignment", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getVerticalContentAlignment.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setVerticalContentAlignment", "(I)V", "")]
			set {
				const string __id = "setVerticalContentAlignment.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Unlike the property accessors, this method calls Java through InvokeAbstractVoidMethod,
		/// so the call is dispatched virtually to the object's actual Java class.
		/// </summary>
		[global::Android.Runtime.Register ("onChipTextColorChange", "(I)V", "")]
		public void OnChipTextColorChange (int color)
		{
			const string __id = "onChipTextColorChange.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			// The colour int is forwarded as received, with no conversion.
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Overrides the managed ViewGroup.OnLayout and hands layout to the Java onLayout
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onLayout", "(ZIIII)V", "")]
		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			const string __id = "onLayout.(ZIIII)V";
			// The five arguments must stay in the order changed, left, top, right, bottom to match
			// the ZIIII signature; reordering them would silently pass wrong edges.
			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (left);
			__args [2] = new JniArgumentValue (top);
			__args [3] = new JniArgumentValue (right);
			__args [4] = new JniArgumentValue (bottom);
			// Virtual dispatch on the Java side, the same as OnChipTextColorChange.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Implements View.IOnTouchListener by delegating to the Java onTouch. The returned bool is
		/// the Java result, true when it reports the event as handled.
		/// </summary>
		[global::Android.Runtime.Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "")]
		public bool OnTouch (global::Android.Views.View? v, global::Android.Views.MotionEvent? e)
		{
			try {
				const string __id = "onTouch.(Landroid/view/View;Landroid/view/MotionEvent;)Z";
				var __args = stackalloc JniArgumentValue [2];
				// Null view or event becomes a zero handle, so Java receives null for that
				// argument.
				__args [0] = new JniArgumentValue (v is null ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				__args [1] = new JniArgumentValue (e is null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Dispatched virtually like the other abstract-style calls in this class.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both wrappers are held until the Java call returns, because the Java side reads
				// them through their handles.
				global::System.GC.KeepAlive (v);
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Sets all four corner radii in one Java call. The order is topLeft, topRight, bottomLeft,
		/// bottomRight, which is not clockwise, so swapped arguments would silently swap the two
		/// bottom corners.
		/// </summary>
		[global::Android.Runtime.Register ("setCornerRadii", "(FFFF)V", "")]
		public void SetCornerRadii (float topLeft, float topRight, float bottomLeft, float bottomRight)
		{
			const string __id = "setCornerRadii.(FFFF)V";
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (topLeft);
			__args [1] = new JniArgumentValue (topRight);
			__args [2] = new JniArgumentValue (bottomLeft);
			__args [3] = new JniArgumentValue (bottomRight);
			// Non-virtual, like the property accessors, so the Java Chip implementation always
			// runs.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Passes an icon width and height as two ints to the Java updateIconSize. Width comes
		/// first to match the (II) signature.
		/// </summary>
		[global::Android.Runtime.Register ("updateIconSize", "(II)V", "")]
		public void UpdateIconSize (int width, int height)
		{
			const string __id = "updateIconSize.(II)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			// No range or sign check is made here; zero or negative sizes reach Java unchanged.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

	}
}
