/*
 * Exposes a Java dropdown container object to C# through JNI. Nearly every property getter and
 * setter, and the two resize methods, forwards to the matching Java method by its name and
 * signature, using class and method lookups cached in one shared static member table. Listener
 * objects cross in both directions: invoker classes wrap Java implementations of the three
 * listener interfaces so managed code can call them, and implementor classes are managed objects
 * with Java counterparts that turn Java callbacks into EventHandler calls. The animation and
 * Coerce events create one implementor per listener kind when first needed, install it through the
 * matching listener property, and clear that property when its last handler is removed. Returned
 * local references are handed to wrappers, temporary ones are deleted in finally blocks, and
 * arguments are kept alive until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Dropdown {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']"
	[global::Android.Runtime.Register ("com/devexpress/editors/dropdown/DXDropdownContainer", DoNotGenerateAcw=true)]
	public sealed class DXDropdownContainer : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup table that ties the Java class path to this managed type. It resolves the
		/// Java class once and caches each method ID under its "name.signature" key, and the
		/// properties and methods below reach Java through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/DXDropdownContainer", typeof (DXDropdownContainer));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared lookup table; the table owns
		/// this reference, so callers use it without deleting it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Hands the shared lookup table to the base Java.Lang.Object, so base-class members
		/// resolve methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the base Java.Lang.Object; it pairs with
		/// ThresholdType below, and both come from the same table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that pairs with ThresholdClass, taken from the same lookup table so the two
		/// describe one binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the base whether this
		/// wrapper takes over the passed reference (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		internal DXDropdownContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/constructor[@name='DXDropdownContainer' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DXDropdownContainer (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs first with a zero handle, so a nonzero handle here means a
			// Java object is already attached to this instance; returning keeps a second Java
			// object from being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot for the single Context argument of the
				// "(Landroid/content/Context;)V" constructor; it lives only for this call.
				var __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference rather than being rejected
				// here, so any null check is left to the Java constructor.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Starts creating the Java instance in two steps with FinishCreateInstance below;
				// this step returns the local reference that the wrapper then takes over.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper before FinishCreateInstance runs.
				// TransferLocalRef hands the local reference to the wrapper, which takes over
				// releasing it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature string. The order matters because
				// this step works on the handle set just above.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed Context reachable until the JNI calls finish, so the Java
				// handle read from it earlier cannot be released by a collection in the middle of
				// construction.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getAllowAnimation' and count(parameter)=0]"
		public unsafe bool AllowAnimation {
			[Register ("getAllowAnimation", "()Z", "")]
			get {
				// Key format used by the lookup table: the Java method name, a dot, then its JNI
				// signature. "()Z" is a no-argument method returning a Java boolean.
				const string __id = "getAllowAnimation.()Z";
				// Calls the Java getter nonvirtually, so the method declared on this Java class
				// runs even if the Java object overrides it; null means no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setAllowAnimation", "(Z)V", "")]
			set {
				const string __id = "setAllowAnimation.(Z)V";
				// A single stack slot holds the argument for the "(Z)V" setter. Value-type
				// arguments need no reference cleanup, so unlike the object setters there is no
				// try/finally here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getAllowScrim' and count(parameter)=0]"
		public unsafe bool AllowScrim {
			[Register ("getAllowScrim", "()Z", "")]
			get {
				const string __id = "getAllowScrim.()Z";
				// Same nonvirtual boolean pattern as AllowAnimation. The result comes straight
				// from the Java getter with no caching on this side, so each read crosses JNI.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setAllowScrim", "(Z)V", "")]
			set {
				const string __id = "setAllowScrim.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getAllowShadow' and count(parameter)=0]"
		public unsafe bool AllowShadow {
			[Register ("getAllowShadow", "()Z", "")]
			get {
				const string __id = "getAllowShadow.()Z";
				// Reads the Java flag with a fresh JNI call each time; there is no managed copy of
				// the value to keep in sync with the setter below.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setAllowShadow", "(Z)V", "")]
			set {
				const string __id = "setAllowShadow.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getAnimationDuration' and count(parameter)=0]"
		public unsafe long AnimationDuration {
			[Register ("getAnimationDuration", "()J", "")]
			get {
				const string __id = "getAnimationDuration.()J";
				// A Java long ("J") is 64-bit like a C# long, so the value passes through without
				// narrowing.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setAnimationDuration", "(J)V", "")]
			set {
				const string __id = "setAnimationDuration.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same single-slot setter pattern, carrying a 64-bit argument.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='setAnimationListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dropdown.DXDropdownContainer.DropdownAnimationListener']]"
		public unsafe DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListener? AnimationListener {
			[Register ("getAnimationListener", "()Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownAnimationListener;", "")]
			get {
				const string __id = "getAnimationListener.()Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownAnimationListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference and takes ownership of it. A null Java result
				// gives null, and if the Java object already has a managed peer, such as the
				// implementor installed by the animation events, that peer is returned instead of
				// a new invoker.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAnimationListener", "(Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownAnimationListener;)V", "")]
			set {
				const string __id = "setAnimationListener.(Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownAnimationListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null listener is sent as a null Java reference; the remove paths of the
					// animation events below rely on this when they assign null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed listener alive until the Java call returns, so its handle
					// stays valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getBackgroundColor' and count(parameter)=0]"
		public unsafe int BackgroundColor {
			[Register ("getBackgroundColor", "()I", "")]
			get {
				const string __id = "getBackgroundColor.()I";
				// A Java int ("I") maps to a 32-bit C# int with no conversion; the getter does not
				// interpret the value.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='setCoerceListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dropdown.DXDropdownContainer.CoerceValueListener']]"
		public unsafe DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.ICoerceValueListener? CoerceListener {
			[Register ("getCoerceListener", "()Lcom/devexpress/editors/dropdown/DXDropdownContainer$CoerceValueListener;", "")]
			get {
				const string __id = "getCoerceListener.()Lcom/devexpress/editors/dropdown/DXDropdownContainer$CoerceValueListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same wrapping rule as AnimationListener: the wrapper takes ownership of the
				// local reference, and the Coerce event's implementor comes back as itself if it
				// is the installed listener.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.ICoerceValueListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCoerceListener", "(Lcom/devexpress/editors/dropdown/DXDropdownContainer$CoerceValueListener;)V", "")]
			set {
				const string __id = "setCoerceListener.(Lcom/devexpress/editors/dropdown/DXDropdownContainer$CoerceValueListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed as a null Java reference; the Coerce event's remove path sets
					// this to null once its last handler is gone.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getContentDescription' and count(parameter)=0]"
		public unsafe global::Java.Lang.ICharSequence? ContentDescriptionFormatted {
			[Register ("getContentDescription", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getContentDescription.()Ljava/lang/CharSequence;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the Java CharSequence as a wrapper that owns the local reference, or
				// null; ContentDescription below turns it into a string.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContentDescription", "(Ljava/lang/CharSequence;)V", "")]
			set {
				const string __id = "setContentDescription.(Ljava/lang/CharSequence;)V";
				// Builds a JNI local reference for the managed sequence. This setter owns it,
				// which is why it is deleted in the finally block instead of being left to the
				// garbage collector.
				IntPtr native_value = global::Android.Runtime.CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference even when the call throws keeps repeated calls
					// from filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// String view over ContentDescriptionFormatted, so callers need not handle Java
		/// CharSequence objects; null maps to null in both directions.
		/// </summary>
		public string? ContentDescription {
			get {
				var __v = ContentDescriptionFormatted;
				// Example: a Java sequence holding "Open list" comes back as the string "Open
				// list", while a null sequence gives null instead of throwing.
				return __v != null ? __v.ToString () : null;
			}
			set {
				// Wraps the string in a temporary Java string only for the length of the set; a
				// null value skips the wrapper and clears through ContentDescriptionFormatted.
				var __v = value == null ? null : new global::Java.Lang.String (value);
				ContentDescriptionFormatted = __v;
				// The temporary wrapper is disposed right after the Java call, releasing its
				// handle at once rather than at finalization; a null value has nothing to dispose.
				if (__v != null)
					__v.Dispose ();
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getContentView' and count(parameter)=0]"
		public unsafe global::Android.Views.View? ContentView {
			[Register ("getContentView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getContentView.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the Java content view as a wrapper that owns the returned local
				// reference, or null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContentView", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setContentView.(Landroid/view/View;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null sends a null view to the Java setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getCornerRadius' and count(parameter)=0]"
		public unsafe float CornerRadius {
			[Register ("getCornerRadius", "()F", "")]
			get {
				const string __id = "getCornerRadius.()F";
				// A Java float ("F") maps to a C# float; the value is returned as is, with no unit
				// conversion on this side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setCornerRadius", "(F)V", "")]
			set {
				const string __id = "setCornerRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='isDeferredDropdownResized' and count(parameter)=0]"
		public unsafe bool DeferredDropdownResized {
			[Register ("isDeferredDropdownResized", "()Z", "")]
			get {
				const string __id = "isDeferredDropdownResized.()Z";
				// The Java getter uses the "is" prefix for a boolean while the C# property drops
				// it, so the lookup key must use the registered Java name, not the property name.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDeferredDropdownResized", "(Z)V", "")]
			set {
				const string __id = "setDeferredDropdownResized.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='isDropdownOpen' and count(parameter)=0]"
		public unsafe bool DropdownOpen {
			[Register ("isDropdownOpen", "()Z", "")]
			get {
				const string __id = "isDropdownOpen.()Z";
				// Reads the open state from the Java object each time, so it reflects changes made
				// on the Java side as well as through this setter.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDropdownOpen", "(Z)V", "")]
			set {
				const string __id = "setDropdownOpen.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// This wrapper raises no managed events itself when the state is set; any
				// callbacks arrive through the listener objects installed on the Java side.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='isFocusable' and count(parameter)=0]"
		public unsafe bool Focusable {
			[Register ("isFocusable", "()Z", "")]
			get {
				const string __id = "isFocusable.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setFocusable", "(Z)V", "")]
			set {
				const string __id = "setFocusable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getHorizontalAlignment' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment? HorizontalAlignment {
			[Register ("getHorizontalAlignment", "()Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;", "")]
			get {
				const string __id = "getHorizontalAlignment.()Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Alignment values are Java objects, not C# enums, so the result is a wrapper and
				// can be null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setHorizontalAlignment", "(Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;)V", "")]
			set {
				const string __id = "setHorizontalAlignment.(Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed as a null alignment reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dropdown.DXDropdownContainer.DropdownListener']]"
		public unsafe DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownListener? Listener {
			[Register ("getListener", "()Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownListener;", "")]
			get {
				const string __id = "getListener.()Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the Java DropdownListener as a wrapper; a managed implementation
				// installed here comes back as that same managed object.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setListener", "(Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownListener;)V", "")]
			set {
				const string __id = "setListener.(Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Installs the given listener through its Java handle; a null value passes a
					// null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getMargin' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Rect? Margin {
			[Register ("getMargin", "()Landroid/graphics/Rect;", "")]
			get {
				const string __id = "getMargin.()Landroid/graphics/Rect;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the margin as a wrapped Java Rect, or null when the Java getter returns
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMargin", "(Landroid/graphics/Rect;)V", "")]
			set {
				const string __id = "setMargin.(Landroid/graphics/Rect;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is forwarded as a null Rect.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getMinHeight' and count(parameter)=0]"
		public unsafe int MinHeight {
			[Register ("getMinHeight", "()I", "")]
			get {
				const string __id = "getMinHeight.()I";
				// Read through JNI on each access, with the same int pattern as MinWidth below.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMinHeight", "(I)V", "")]
			set {
				const string __id = "setMinHeight.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getMinWidth' and count(parameter)=0]"
		public unsafe int MinWidth {
			[Register ("getMinWidth", "()I", "")]
			get {
				const string __id = "getMinWidth.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMinWidth", "(I)V", "")]
			set {
				const string __id = "setMinWidth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The setter argument is marshalled as a Java int with no range check on this
				// side.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getPlacement' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.DXPlacement? Placement {
			[Register ("getPlacement", "()Lcom/devexpress/editors/dropdown/DXPlacement;", "")]
			get {
				const string __id = "getPlacement.()Lcom/devexpress/editors/dropdown/DXPlacement;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Placement is a wrapper over a Java object and may be null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.DXPlacement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlacement", "(Lcom/devexpress/editors/dropdown/DXPlacement;)V", "")]
			set {
				const string __id = "setPlacement.(Lcom/devexpress/editors/dropdown/DXPlacement;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getPlacementHorizontalThreshold' and count(parameter)=0]"
		public unsafe int PlacementHorizontalThreshold {
			[Register ("getPlacementHorizontalThreshold", "()I", "")]
			get {
				const string __id = "getPlacementHorizontalThreshold.()I";
				// The threshold is read as a plain Java int through the nonvirtual getter.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPlacementHorizontalThreshold", "(I)V", "")]
			set {
				const string __id = "setPlacementHorizontalThreshold.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getPlacementRectangle' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle? PlacementRectangle {
			[Register ("getPlacementRectangle", "()Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
			get {
				const string __id = "getPlacementRectangle.()Lcom/devexpress/editors/dropdown/utils/Rectangle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the Rectangle wrapper from the Utils namespace, or null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlacementRectangle", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V", "")]
			set {
				const string __id = "setPlacementRectangle.(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getPlacementTarget' and count(parameter)=0]"
		public unsafe global::Android.Views.View? PlacementTarget {
			[Register ("getPlacementTarget", "()Landroid/view/View;", "")]
			get {
				const string __id = "getPlacementTarget.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the target view wrapper, or null when the Java getter returns null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlacementTarget", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setPlacementTarget.(Landroid/view/View;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getPlacementVerticalThreshold' and count(parameter)=0]"
		public unsafe int PlacementVerticalThreshold {
			[Register ("getPlacementVerticalThreshold", "()I", "")]
			get {
				const string __id = "getPlacementVerticalThreshold.()I";
				// Same int pattern as PlacementHorizontalThreshold.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPlacementVerticalThreshold", "(I)V", "")]
			set {
				const string __id = "setPlacementVerticalThreshold.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getScrimColor' and count(parameter)=0]"
		public unsafe int ScrimColor {
			[Register ("getScrimColor", "()I", "")]
			get {
				const string __id = "getScrimColor.()I";
				// Colour values travel as raw Java ints; nothing on this side checks or converts
				// them.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setScrimColor", "(I)V", "")]
			set {
				const string __id = "setScrimColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getShadowColor' and count(parameter)=0]"
		public unsafe int ShadowColor {
			[Register ("getShadowColor", "()I", "")]
			get {
				const string __id = "getShadowColor.()I";
				// Same raw int handling as ScrimColor.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setShadowColor", "(I)V", "")]
			set {
				const string __id = "setShadowColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getShadowOffset' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.Utils.Offset? ShadowOffset {
			[Register ("getShadowOffset", "()Lcom/devexpress/editors/dropdown/utils/Offset;", "")]
			get {
				const string __id = "getShadowOffset.()Lcom/devexpress/editors/dropdown/utils/Offset;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The offset comes back as a wrapper over the Java object, or null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.Utils.Offset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setShadowOffset", "(Lcom/devexpress/editors/dropdown/utils/Offset;)V", "")]
			set {
				const string __id = "setShadowOffset.(Lcom/devexpress/editors/dropdown/utils/Offset;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getShadowRadius' and count(parameter)=0]"
		public unsafe int ShadowRadius {
			[Register ("getShadowRadius", "()I", "")]
			get {
				const string __id = "getShadowRadius.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				// Java int getter, read again on each access.
				return __rm;
			}
			[Register ("setShadowRadius", "(I)V", "")]
			set {
				const string __id = "setShadowRadius.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='getVerticalAlignment' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment? VerticalAlignment {
			[Register ("getVerticalAlignment", "()Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;", "")]
			get {
				const string __id = "getVerticalAlignment.()Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Mirrors HorizontalAlignment for the vertical axis; the result may be null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVerticalAlignment", "(Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;)V", "")]
			set {
				const string __id = "setVerticalAlignment.(Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='resizeOpenFrame' and count(parameter)=0]"
		[Register ("resizeOpenFrame", "()V", "")]
		public unsafe void ResizeOpenFrame ()
		{
			const string __id = "resizeOpenFrame.()V";
			// Calls the Java method nonvirtually with no arguments, passing a null argument
			// pointer.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/method[@name='resizeOpenFrameWithPosition' and count(parameter)=0]"
		[Register ("resizeOpenFrameWithPosition", "()V", "")]
		public unsafe void ResizeOpenFrameWithPosition ()
		{
			const string __id = "resizeOpenFrameWithPosition.()V";
			// Same no-argument nonvirtual call as ResizeOpenFrame, aimed at the other Java resize
			// method.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Weak link to the one implementor shared by all four animation events. Because it is weak
		/// it does not keep the implementor alive by itself; the listener installed through
		/// AnimationListener is what keeps it reachable.
		/// </summary>
		WeakReference? weak_implementor___SetAnimationListener;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.DropdownAnimationListener']/method[@name='closingAnimationComplete' and count(parameter)=0]"
		public event EventHandler ClosingAnimationComplete {
			add {
				// Reuses the implementor found through the weak reference if it is still alive.
				// Otherwise it creates one with __CreateIDropdownAnimationListenerImplementor and
				// installs it through AnimationListener, then adds the handler to
				// ClosingAnimationCompleteHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListener, global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListenerImplementor> (
						ref weak_implementor___SetAnimationListener,
						__CreateIDropdownAnimationListenerImplementor,
						(__v) => AnimationListener = __v,
						(__h) => __h.ClosingAnimationCompleteHandler += value);
			}
			// Removes the handler, then asks __IsEmpty whether all four animation handler fields
			// are null. Only then is AnimationListener set to null, so removing one event's
			// handler does not disconnect the other three.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListener, global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListenerImplementor>(
						ref weak_implementor___SetAnimationListener,
						global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListenerImplementor.__IsEmpty,
						(__v) => AnimationListener = null,
						(__h) => __h.ClosingAnimationCompleteHandler -= value);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.DropdownAnimationListener']/method[@name='closingAnimationWillStart' and count(parameter)=0]"
		public event EventHandler ClosingAnimationWillStart {
			add {
				// Same shared-implementor path as ClosingAnimationComplete, targeting
				// ClosingAnimationWillStartHandler; subscribing to any one animation event
				// installs the listener that serves all four.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListener, global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListenerImplementor> (
						ref weak_implementor___SetAnimationListener,
						__CreateIDropdownAnimationListenerImplementor,
						(__v) => AnimationListener = __v,
						(__h) => __h.ClosingAnimationWillStartHandler += value);
			}
			// Clears AnimationListener only when __IsEmpty finds no handler left in any of the
			// four fields.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListener, global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListenerImplementor>(
						ref weak_implementor___SetAnimationListener,
						global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListenerImplementor.__IsEmpty,
						(__v) => AnimationListener = null,
						(__h) => __h.ClosingAnimationWillStartHandler -= value);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.DropdownAnimationListener']/method[@name='openingAnimationComplete' and count(parameter)=0]"
		public event EventHandler OpeningAnimationComplete {
			add {
				// Adds to OpeningAnimationCompleteHandler on the shared implementor, creating and
				// installing it first if needed. Example: subscribing here after
				// ClosingAnimationComplete reuses that implementor instead of replacing the
				// listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListener, global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListenerImplementor> (
						ref weak_implementor___SetAnimationListener,
						__CreateIDropdownAnimationListenerImplementor,
						(__v) => AnimationListener = __v,
						(__h) => __h.OpeningAnimationCompleteHandler += value);
			}
			// Removal leaves the listener installed while any other animation handler remains.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListener, global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListenerImplementor>(
						ref weak_implementor___SetAnimationListener,
						global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListenerImplementor.__IsEmpty,
						(__v) => AnimationListener = null,
						(__h) => __h.OpeningAnimationCompleteHandler -= value);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.DropdownAnimationListener']/method[@name='openingAnimationWillStart' and count(parameter)=0]"
		public event EventHandler OpeningAnimationWillStart {
			add {
				// Adds to OpeningAnimationWillStartHandler through the same shared implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListener, global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListenerImplementor> (
						ref weak_implementor___SetAnimationListener,
						__CreateIDropdownAnimationListenerImplementor,
						(__v) => AnimationListener = __v,
						(__h) => __h.OpeningAnimationWillStartHandler += value);
			}
			// When the last handler across all four fields is removed, AnimationListener is set to
			// null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListener, global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListenerImplementor>(
						ref weak_implementor___SetAnimationListener,
						global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListenerImplementor.__IsEmpty,
						(__v) => AnimationListener = null,
						(__h) => __h.OpeningAnimationWillStartHandler -= value);
			}
		}

		/// <summary>
		/// Factory handed to the event helper; the container itself becomes the sender seen by
		/// every animation event handler.
		/// </summary>
		global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListenerImplementor __CreateIDropdownAnimationListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownAnimationListenerImplementor (this);
		}

		/// <summary>
		/// Weak link to the implementor behind the Coerce event, kept apart from the animation one
		/// because it fills a different listener slot.
		/// </summary>
		WeakReference? weak_implementor___SetCoerceListener;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.CoerceValueListener']/method[@name='coerceIsDropdownOpen' and count(parameter)=0]"
		public event EventHandler Coerce {
			add {
				// Creates an ICoerceValueListenerImplementor and installs it through
				// CoerceListener on first subscription, then appends the handler to its single
				// Handler field.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.ICoerceValueListener, global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.ICoerceValueListenerImplementor> (
						ref weak_implementor___SetCoerceListener,
						__CreateICoerceValueListenerImplementor,
						(__v) => CoerceListener = __v,
						(__h) => __h.Handler += value);
			}
			remove {
				// The coerce implementor has only one handler field, so removing the last Coerce
				// handler sets CoerceListener to null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.ICoerceValueListener, global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.ICoerceValueListenerImplementor>(
						ref weak_implementor___SetCoerceListener,
						global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.ICoerceValueListenerImplementor.__IsEmpty,
						(__v) => CoerceListener = null,
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the Coerce event; the container is passed in as sender.
		/// </summary>
		global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.ICoerceValueListenerImplementor __CreateICoerceValueListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.ICoerceValueListenerImplementor (this);
		}

		/// <summary>
		/// Builds a DropdownListener implementor with this container as sender, like the other two
		/// factories.
		/// </summary>
		global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownListenerImplementor __CreateIDropdownListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer.IDropdownListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.DropdownAnimationListener']"
		[Register ("com/devexpress/editors/dropdown/DXDropdownContainer$DropdownAnimationListener", "", "DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer/IDropdownAnimationListenerInvoker")]
		public interface IDropdownAnimationListener : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.DropdownAnimationListener']/method[@name='closingAnimationComplete' and count(parameter)=0]"
			[Register ("closingAnimationComplete", "()V", "GetClosingAnimationCompleteHandler:DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer/IDropdownAnimationListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void ClosingAnimationComplete ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.DropdownAnimationListener']/method[@name='closingAnimationWillStart' and count(parameter)=0]"
			[Register ("closingAnimationWillStart", "()V", "GetClosingAnimationWillStartHandler:DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer/IDropdownAnimationListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void ClosingAnimationWillStart ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.DropdownAnimationListener']/method[@name='openingAnimationComplete' and count(parameter)=0]"
			[Register ("openingAnimationComplete", "()V", "GetOpeningAnimationCompleteHandler:DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer/IDropdownAnimationListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OpeningAnimationComplete ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.DropdownAnimationListener']/method[@name='openingAnimationWillStart' and count(parameter)=0]"
			[Register ("openingAnimationWillStart", "()V", "GetOpeningAnimationWillStartHandler:DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer/IDropdownAnimationListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OpeningAnimationWillStart ();
		}

		/// <summary>
		/// Invoker registered under the Java interface name. DoNotGenerateAcw means no Java class
		/// is produced for it, because it only wraps Java objects that already implement the
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/dropdown/DXDropdownContainer$DropdownAnimationListener", DoNotGenerateAcw=true)]
		internal class IDropdownAnimationListenerInvoker : global::Java.Lang.Object, IDropdownAnimationListener {
			/// <summary>
			/// Lookup table for the Java interface type; Validate uses its class handle to test
			/// incoming handles.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dropdown/DXDropdownContainer$DropdownAnimationListener", typeof (IDropdownAnimationListenerInvoker));

			/// <summary>
			/// Handle of the Java interface class, used only for the instance-of test in Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not the
			/// interface; the method IDs below are resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Reports the concrete class captured in the constructor rather than the interface
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Typed way to wrap a Java listener handle; it hides the base GetObject and gives null
			/// for a zero handle.
			/// </summary>
			public static new IDropdownAnimationListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDropdownAnimationListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle that does not implement the Java
			/// interface is rejected with InvalidCastException before any wrapper owns it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The error message names the actual Java class of the handle and the expected
				// interface; for example a plain java.lang.Object handle fails here.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.dropdown.DXDropdownContainer.DropdownAnimationListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference made in the constructor, then lets the base
			/// release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// After the first Dispose class_ref is zero, so a second call deletes nothing
				// twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is validated first, in the base call, and only then is the concrete class
			/// captured.
			/// </summary>
			public IDropdownAnimationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only in the current JNI frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// A global reference stays valid for later calls made from other frames or
				// threads.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is not needed once the global one exists; deleting it keeps
				// the local reference table from filling.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the native callback, created once and then reused for each
			/// registration.
			/// </summary>
			static Delegate? cb_closingAnimationComplete;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on
			/// IDropdownAnimationListener.ClosingAnimationComplete; the runtime calls it to get the
			/// function that Java invokes for a managed implementation of that method.
			/// </summary>
			static Delegate GetClosingAnimationCompleteHandler ()
			{
				// Built on first request only; JNINativeWrapper wraps the static method for native
				// use.
				if (cb_closingAnimationComplete == null)
					cb_closingAnimationComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClosingAnimationComplete);
				return cb_closingAnimationComplete;
			}

			/// <summary>
			/// Entry point that Java calls; it receives the JNI environment and the Java object the
			/// method was invoked on.
			/// </summary>
			static void n_ClosingAnimationComplete (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the reference belongs to the Java caller; the managed peer
				// found, such as an IDropdownAnimationListenerImplementor, handles the call.
				IDropdownAnimationListener __this = global::Java.Lang.Object.GetObject<IDropdownAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Dispatches to the managed implementation, which in the implementor raises
				// ClosingAnimationCompleteHandler.
				__this.ClosingAnimationComplete ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache filled on first use; zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_closingAnimationComplete;
			public void ClosingAnimationComplete ()
			{
				// Looked up against the concrete class so the Java implementation's own method is
				// found.
				if (id_closingAnimationComplete == IntPtr.Zero)
					id_closingAnimationComplete = JNIEnv.GetMethodID (class_ref, "closingAnimationComplete", "()V");
				// A virtual call, unlike the container's nonvirtual ones, because the target is
				// whatever class implements the interface.
				JNIEnv.CallVoidMethod  (Handle, id_closingAnimationComplete);
			}

			static Delegate? cb_closingAnimationWillStart;
#pragma warning disable 0169
			static Delegate GetClosingAnimationWillStartHandler ()
			{
				// Same lazy delegate creation as GetClosingAnimationCompleteHandler, for
				// closingAnimationWillStart.
				if (cb_closingAnimationWillStart == null)
					cb_closingAnimationWillStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClosingAnimationWillStart);
				return cb_closingAnimationWillStart;
			}

			static void n_ClosingAnimationWillStart (IntPtr jnienv, IntPtr native__this)
			{
				// The Java caller keeps ownership of the reference; the managed peer receives the
				// call.
				IDropdownAnimationListener __this = global::Java.Lang.Object.GetObject<IDropdownAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ClosingAnimationWillStart ();
			}
#pragma warning restore 0169

			IntPtr id_closingAnimationWillStart;
			public void ClosingAnimationWillStart ()
			{
				// Resolved once against the concrete class and then reused.
				if (id_closingAnimationWillStart == IntPtr.Zero)
					id_closingAnimationWillStart = JNIEnv.GetMethodID (class_ref, "closingAnimationWillStart", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_closingAnimationWillStart);
			}

			static Delegate? cb_openingAnimationComplete;
#pragma warning disable 0169
			static Delegate GetOpeningAnimationCompleteHandler ()
			{
				// Connector for openingAnimationComplete, built on first request.
				if (cb_openingAnimationComplete == null)
					cb_openingAnimationComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OpeningAnimationComplete);
				return cb_openingAnimationComplete;
			}

			static void n_OpeningAnimationComplete (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer without taking the caller's reference.
				IDropdownAnimationListener __this = global::Java.Lang.Object.GetObject<IDropdownAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OpeningAnimationComplete ();
			}
#pragma warning restore 0169

			IntPtr id_openingAnimationComplete;
			public void OpeningAnimationComplete ()
			{
				// Cached lookup of the Java method ID, filled on first call.
				if (id_openingAnimationComplete == IntPtr.Zero)
					id_openingAnimationComplete = JNIEnv.GetMethodID (class_ref, "openingAnimationComplete", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_openingAnimationComplete);
			}

			static Delegate? cb_openingAnimationWillStart;
#pragma warning disable 0169
			static Delegate GetOpeningAnimationWillStartHandler ()
			{
				// Connector for openingAnimationWillStart, built on first request.
				if (cb_openingAnimationWillStart == null)
					cb_openingAnimationWillStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OpeningAnimationWillStart);
				return cb_openingAnimationWillStart;
			}

			static void n_OpeningAnimationWillStart (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer without taking the caller's reference.
				IDropdownAnimationListener __this = global::Java.Lang.Object.GetObject<IDropdownAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OpeningAnimationWillStart ();
			}
#pragma warning restore 0169

			IntPtr id_openingAnimationWillStart;
			public void OpeningAnimationWillStart ()
			{
				if (id_openingAnimationWillStart == IntPtr.Zero)
					id_openingAnimationWillStart = JNIEnv.GetMethodID (class_ref, "openingAnimationWillStart", "()V");
				// Virtual call through the cached method ID.
				JNIEnv.CallVoidMethod  (Handle, id_openingAnimationWillStart);
			}

		}

		/// <summary>
		/// Managed class with a Java counterpart registered under the "mono/..." name; Java calls
		/// on that counterpart are forwarded into this class, which turns them into EventHandler
		/// calls.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/dropdown/DXDropdownContainer_DropdownAnimationListenerImplementor")]
		internal sealed class IDropdownAnimationListenerImplementor : global::Java.Lang.Object, IDropdownAnimationListener {
			/// <summary>
			/// Object passed as sender to every handler; the container's factory passes the
			/// container itself.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java counterpart through its no-argument constructor and hands the local
			/// reference to the base wrapper.
			/// </summary>
			public IDropdownAnimationListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/dropdown/DXDropdownContainer_DropdownAnimationListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				// Finishes Java construction after the wrapper owns the handle, so the Java object
				// already has its managed peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Stored for use as the sender in each callback below.
				this.sender = sender;
			}

			/// <summary>
			/// Handler list for closingAnimationComplete; the ClosingAnimationComplete event adds
			/// to and removes from it.
			/// </summary>
			public EventHandler? ClosingAnimationCompleteHandler;
#pragma warning disable 0169
			public void ClosingAnimationComplete ()
			{
				// Copying the field to a local first means a handler removed on another thread
				// between the check and the call cannot lead to a null invocation.
				var __h = ClosingAnimationCompleteHandler;
				// With no handlers the callback does nothing; each call gets a fresh EventArgs.
				if (__h != null)
					__h (sender, new EventArgs ());
			}
#pragma warning restore 0169

			public EventHandler? ClosingAnimationWillStartHandler;
#pragma warning disable 0169
			public void ClosingAnimationWillStart ()
			{
				// Same copy-then-check pattern, for ClosingAnimationWillStartHandler.
				var __h = ClosingAnimationWillStartHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}
#pragma warning restore 0169

			public EventHandler? OpeningAnimationCompleteHandler;
#pragma warning disable 0169
			public void OpeningAnimationComplete ()
			{
				// Same copy-then-check pattern, for OpeningAnimationCompleteHandler.
				var __h = OpeningAnimationCompleteHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}
#pragma warning restore 0169

			public EventHandler? OpeningAnimationWillStartHandler;
#pragma warning disable 0169
			public void OpeningAnimationWillStart ()
			{
				// Same copy-then-check pattern, for OpeningAnimationWillStartHandler.
				var __h = OpeningAnimationWillStartHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}
#pragma warning restore 0169
			/// <summary>
			/// True only when none of the four handler fields has a subscriber; the event remove
			/// paths use it to decide when to uninstall the listener.
			/// </summary>
			internal static bool __IsEmpty (IDropdownAnimationListenerImplementor value)
			{
				return (value.ClosingAnimationCompleteHandler == null && value.ClosingAnimationWillStartHandler == null && value.OpeningAnimationCompleteHandler == null && value.OpeningAnimationWillStartHandler == null);
			}
		}


		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.CoerceValueListener']"
		[Register ("com/devexpress/editors/dropdown/DXDropdownContainer$CoerceValueListener", "", "DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer/ICoerceValueListenerInvoker")]
		public interface ICoerceValueListener : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.CoerceValueListener']/method[@name='coerceIsDropdownOpen' and count(parameter)=0]"
			[Register ("coerceIsDropdownOpen", "()V", "GetCoerceIsDropdownOpenHandler:DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer/ICoerceValueListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void CoerceIsDropdownOpen ();
		}

		/// <summary>
		/// Invoker for CoerceValueListener, following the same wrap-and-validate pattern as the
		/// animation invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/dropdown/DXDropdownContainer$CoerceValueListener", DoNotGenerateAcw=true)]
		internal class ICoerceValueListenerInvoker : global::Java.Lang.Object, ICoerceValueListener {
			/// <summary>
			/// Lookup table for the Java coerce interface, used by Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dropdown/DXDropdownContainer$CoerceValueListener", typeof (ICoerceValueListenerInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new ICoerceValueListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICoerceValueListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles that do not implement the coerce interface before the base takes
				// ownership.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.dropdown.DXDropdownContainer.CoerceValueListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Guard so repeated Dispose calls delete the class reference only once.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICoerceValueListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Local reference to the concrete class, valid only in this frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference for later callback calls.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				// Local reference released once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_coerceIsDropdownOpen;
#pragma warning disable 0169
			/// <summary>
			/// Connector named by ICoerceValueListener.CoerceIsDropdownOpen, built on first
			/// request.
			/// </summary>
			static Delegate GetCoerceIsDropdownOpenHandler ()
			{
				if (cb_coerceIsDropdownOpen == null)
					cb_coerceIsDropdownOpen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CoerceIsDropdownOpen);
				return cb_coerceIsDropdownOpen;
			}

			static void n_CoerceIsDropdownOpen (IntPtr jnienv, IntPtr native__this)
			{
				// The caller keeps ownership of the reference; the managed peer, such as the
				// Coerce implementor, handles the call.
				ICoerceValueListener __this = global::Java.Lang.Object.GetObject<ICoerceValueListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.CoerceIsDropdownOpen ();
			}
#pragma warning restore 0169

			IntPtr id_coerceIsDropdownOpen;
			public void CoerceIsDropdownOpen ()
			{
				// Method ID looked up once against the concrete class.
				if (id_coerceIsDropdownOpen == IntPtr.Zero)
					id_coerceIsDropdownOpen = JNIEnv.GetMethodID (class_ref, "coerceIsDropdownOpen", "()V");
				// Virtual call to the Java implementation.
				JNIEnv.CallVoidMethod  (Handle, id_coerceIsDropdownOpen);
			}

		}

		/// <summary>
		/// Managed class with a Java counterpart that forwards coerceIsDropdownOpen to the Coerce
		/// event's handlers.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/dropdown/DXDropdownContainer_CoerceValueListenerImplementor")]
		internal sealed class ICoerceValueListenerImplementor : global::Java.Lang.Object, ICoerceValueListener {
			object sender;

			public ICoerceValueListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/dropdown/DXDropdownContainer_CoerceValueListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Single handler list, filled and emptied by the Coerce event.
			/// </summary>
			public EventHandler? Handler;
#pragma warning disable 0169
			public void CoerceIsDropdownOpen ()
			{
				// Copy-then-check so a concurrent removal cannot cause a null call; with no
				// handler the callback does nothing.
				var __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}
#pragma warning restore 0169
			/// <summary>
			/// Empty when Handler is null; the Coerce remove path then clears CoerceListener.
			/// </summary>
			internal static bool __IsEmpty (ICoerceValueListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.DropdownListener']"
		[Register ("com/devexpress/editors/dropdown/DXDropdownContainer$DropdownListener", "", "DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer/IDropdownListenerInvoker")]
		public interface IDropdownListener : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.DropdownListener']/method[@name='dropdownClosed' and count(parameter)=0]"
			[Register ("dropdownClosed", "()V", "GetDropdownClosedHandler:DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer/IDropdownListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void DropdownClosed ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.DropdownListener']/method[@name='dropdownOpened' and count(parameter)=0]"
			[Register ("dropdownOpened", "()V", "GetDropdownOpenedHandler:DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer/IDropdownListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void DropdownOpened ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.DropdownListener']/method[@name='dropdownResized' and count(parameter)=0]"
			[Register ("dropdownResized", "()V", "GetDropdownResizedHandler:DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer/IDropdownListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void DropdownResized ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.DropdownListener']/method[@name='dropdownWillClose' and count(parameter)=0]"
			[Register ("dropdownWillClose", "()Z", "GetDropdownWillCloseHandler:DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer/IDropdownListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			bool DropdownWillClose ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownContainer']/interface[@name='DXDropdownContainer.DropdownListener']/method[@name='dropdownWillOpen' and count(parameter)=0]"
			[Register ("dropdownWillOpen", "()Z", "GetDropdownWillOpenHandler:DevExpress.Xamarin.Android.Dropdown.DXDropdownContainer/IDropdownListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			bool DropdownWillOpen ();
		}

		/// <summary>
		/// Invoker for DropdownListener, wrapping Java objects that implement it.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/dropdown/DXDropdownContainer$DropdownListener", DoNotGenerateAcw=true)]
		internal class IDropdownListenerInvoker : global::Java.Lang.Object, IDropdownListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dropdown/DXDropdownContainer$DropdownListener", typeof (IDropdownListenerInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new IDropdownListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDropdownListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles that do not implement the DropdownListener interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.dropdown.DXDropdownContainer.DropdownListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle, then captures the concrete class as a global reference.
			/// </summary>
			public IDropdownListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_dropdownClosed;
#pragma warning disable 0169
			static Delegate GetDropdownClosedHandler ()
			{
				// Connector for dropdownClosed, built on first request.
				if (cb_dropdownClosed == null)
					cb_dropdownClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DropdownClosed);
				return cb_dropdownClosed;
			}

			static void n_DropdownClosed (IntPtr jnienv, IntPtr native__this)
			{
				// The caller keeps ownership of the reference; the managed peer handles the call.
				IDropdownListener __this = global::Java.Lang.Object.GetObject<IDropdownListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.DropdownClosed ();
			}
#pragma warning restore 0169

			IntPtr id_dropdownClosed;
			public void DropdownClosed ()
			{
				if (id_dropdownClosed == IntPtr.Zero)
					id_dropdownClosed = JNIEnv.GetMethodID (class_ref, "dropdownClosed", "()V");
				// Virtual call through the method ID cached just above.
				JNIEnv.CallVoidMethod  (Handle, id_dropdownClosed);
			}

			static Delegate? cb_dropdownOpened;
#pragma warning disable 0169
			static Delegate GetDropdownOpenedHandler ()
			{
				if (cb_dropdownOpened == null)
					cb_dropdownOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DropdownOpened);
				return cb_dropdownOpened;
			}

			static void n_DropdownOpened (IntPtr jnienv, IntPtr native__this)
			{
				// Same entry pattern as n_DropdownClosed, for dropdownOpened.
				IDropdownListener __this = global::Java.Lang.Object.GetObject<IDropdownListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.DropdownOpened ();
			}
#pragma warning restore 0169

			IntPtr id_dropdownOpened;
			public void DropdownOpened ()
			{
				if (id_dropdownOpened == IntPtr.Zero)
					id_dropdownOpened = JNIEnv.GetMethodID (class_ref, "dropdownOpened", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_dropdownOpened);
			}

			static Delegate? cb_dropdownResized;
#pragma warning disable 0169
			static Delegate GetDropdownResizedHandler ()
			{
				if (cb_dropdownResized == null)
					cb_dropdownResized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DropdownResized);
				return cb_dropdownResized;
			}

			static void n_DropdownResized (IntPtr jnienv, IntPtr native__this)
			{
				// Same entry pattern, for dropdownResized.
				IDropdownListener __this = global::Java.Lang.Object.GetObject<IDropdownListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.DropdownResized ();
			}
#pragma warning restore 0169

			IntPtr id_dropdownResized;
			public void DropdownResized ()
			{
				if (id_dropdownResized == IntPtr.Zero)
					id_dropdownResized = JNIEnv.GetMethodID (class_ref, "dropdownResized", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_dropdownResized);
			}

			static Delegate? cb_dropdownWillClose;
#pragma warning disable 0169
			static Delegate GetDropdownWillCloseHandler ()
			{
				// _JniMarshal_PP_Z marks a callback that returns a Java boolean, unlike the void
				// "_V" callbacks above.
				if (cb_dropdownWillClose == null)
					cb_dropdownWillClose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DropdownWillClose);
				return cb_dropdownWillClose;
			}

			static bool n_DropdownWillClose (IntPtr jnienv, IntPtr native__this)
			{
				IDropdownListener __this = global::Java.Lang.Object.GetObject<IDropdownListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed implementation's boolean result is returned to the Java caller.
				return __this.DropdownWillClose ();
			}
#pragma warning restore 0169

			IntPtr id_dropdownWillClose;
			public bool DropdownWillClose ()
			{
				if (id_dropdownWillClose == IntPtr.Zero)
					id_dropdownWillClose = JNIEnv.GetMethodID (class_ref, "dropdownWillClose", "()Z");
				// Returns the Java implementation's answer for the "()Z" method.
				return JNIEnv.CallBooleanMethod (Handle, id_dropdownWillClose);
			}

			static Delegate? cb_dropdownWillOpen;
#pragma warning disable 0169
			static Delegate GetDropdownWillOpenHandler ()
			{
				if (cb_dropdownWillOpen == null)
					cb_dropdownWillOpen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DropdownWillOpen);
				return cb_dropdownWillOpen;
			}

			static bool n_DropdownWillOpen (IntPtr jnienv, IntPtr native__this)
			{
				IDropdownListener __this = global::Java.Lang.Object.GetObject<IDropdownListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the managed implementation's answer to the Java caller.
				return __this.DropdownWillOpen ();
			}
#pragma warning restore 0169

			IntPtr id_dropdownWillOpen;
			public bool DropdownWillOpen ()
			{
				if (id_dropdownWillOpen == IntPtr.Zero)
					id_dropdownWillOpen = JNIEnv.GetMethodID (class_ref, "dropdownWillOpen", "()Z");
				// Returns the Java implementation's boolean answer for dropdownWillOpen.
				return JNIEnv.CallBooleanMethod (Handle, id_dropdownWillOpen);
			}

		}

		/// <summary>
		/// Event data with a Handled flag that only the constructor sets; handlers can read it but
		/// not change it.
		/// </summary>
		public class DropdownWillCloseEventArgs : EventArgs {
			private bool handled;

			public bool Handled {
				get { return handled; }
			}

			/// <summary>
			/// The flag is fixed at construction.
			/// </summary>
			public DropdownWillCloseEventArgs (bool handled)
			{
				this.handled = handled;
			}
		}

		public class DropdownWillOpenEventArgs : EventArgs {
			private bool handled;

			public bool Handled {
				get { return handled; }
			}

			/// <summary>
			/// The flag is fixed at construction, as in DropdownWillCloseEventArgs.
			/// </summary>
			public DropdownWillOpenEventArgs (bool handled)
			{
				this.handled = handled;
			}
		}

		/// <summary>
		/// Managed class with a Java counterpart that turns the five DropdownListener callbacks
		/// into EventHandler calls; its factory passes the container as sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/dropdown/DXDropdownContainer_DropdownListenerImplementor")]
		internal sealed class IDropdownListenerImplementor : global::Java.Lang.Object, IDropdownListener {
			object sender;

			/// <summary>
			/// Creates the Java counterpart through its no-argument constructor and hands the local
			/// reference to the base wrapper.
			/// </summary>
			public IDropdownListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/dropdown/DXDropdownContainer_DropdownListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler? DropdownClosedHandler;
#pragma warning disable 0169
			public void DropdownClosed ()
			{
				// Copy-then-check before raising DropdownClosedHandler.
				var __h = DropdownClosedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}
#pragma warning restore 0169

			public EventHandler? DropdownOpenedHandler;
#pragma warning disable 0169
			public void DropdownOpened ()
			{
				// Copy-then-check before raising DropdownOpenedHandler.
				var __h = DropdownOpenedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}
#pragma warning restore 0169

			public EventHandler? DropdownResizedHandler;
#pragma warning disable 0169
			public void DropdownResized ()
			{
				// Copy-then-check before raising DropdownResizedHandler.
				var __h = DropdownResizedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Typed handler list whose result is read back through the event args' Handled value.
			/// </summary>
			public EventHandler<DropdownWillCloseEventArgs>? DropdownWillCloseHandler;
#pragma warning disable 0169
			public bool DropdownWillClose ()
			{
				var __h = DropdownWillCloseHandler;
				// With no handler attached, false goes back to Java.
				if (__h == null)
					return false;

				// The args start with Handled set to true, and Handled has no setter, so the value
				// stays true through the handlers.
				var __e = new DropdownWillCloseEventArgs (true);
				__h (sender, __e);
				// Example: with one handler attached the Java caller receives true; with none it
				// receives false from the check above.
				return __e.Handled;
			}
#pragma warning restore 0169

			public EventHandler<DropdownWillOpenEventArgs>? DropdownWillOpenHandler;
#pragma warning disable 0169
			public bool DropdownWillOpen ()
			{
				// With no handler attached, false goes back to Java, as in DropdownWillClose.
				var __h = DropdownWillOpenHandler;
				if (__h == null)
					return false;

				// Same fixed true value as DropdownWillClose.
				var __e = new DropdownWillOpenEventArgs (true);
				__h (sender, __e);
				// Returns true whenever at least one handler was attached.
				return __e.Handled;
			}
#pragma warning restore 0169
			/// <summary>
			/// True only when all five handler fields are null.
			/// </summary>
			internal static bool __IsEmpty (IDropdownListenerImplementor value)
			{
				return (value.DropdownClosedHandler == null && value.DropdownOpenedHandler == null && value.DropdownResizedHandler == null && value.DropdownWillCloseHandler == null && value.DropdownWillOpenHandler == null);
			}
		}

	}
}
