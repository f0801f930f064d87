/*
 * Wraps a Java button view so managed code can create it, configure it and read it back through
 * JNI. Each property and method finds its Java member by a "name.signature" string in the shared
 * static _members table. It packs any arguments into a stack-allocated JniArgumentValue array and
 * invokes the Java member nonvirtually on this instance's handle. Object arguments go across as
 * raw handles and are kept alive with GC.KeepAlive until the call returns. Strings are wrapped in
 * temporary Java strings that are released afterwards. Every member acts on Handle, so one of the
 * constructors must bind a Java object before anything else is used.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Xamarin.Android.Editors {

	/// <summary>
	/// Binds this managed type to the Java class named in Register. DoNotGenerateAcw stops a Java
	/// callable wrapper from being emitted, so the existing Java class is used as it is. The class
	/// is sealed, so GetType() in the constructors is always SimpleButton, and no managed subclass
	/// can stand between callers and the nonvirtual calls below.
	/// </summary>
	[Register ("com/devexpress/editors/SimpleButton", DoNotGenerateAcw = true)]
	public sealed class SimpleButton : FrameLayout
	{

		/// <summary>
		/// Exposes the Java field textView directly, not through a getter method, so reads and
		/// writes bypass any logic the Java class runs around that field.
		/// </summary>
		[Register ("textView")]
		public AppCompatTextView TextView {
			get {
				// GetObjectValue looks the field up by name plus JNI type descriptor and returns a
				// local reference. Passing its handle with TransferLocalRef hands that reference
				// to GetObject, which releases it once it has found or created the managed
				// wrapper, so the caller owns nothing extra. A null field reads as null.
				return global::Java.Lang.Object.GetObject<AndroidX.AppCompat.Widget.AppCompatTextView> (_members.InstanceFields.GetObjectValue ("textView.Landroidx/appcompat/widget/AppCompatTextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A fresh local reference is made for the value because SetValue takes a
				// JniObjectReference, not a managed wrapper; the wrapper's own reference is left
				// untouched.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textView.Landroidx/appcompat/widget/AppCompatTextView;", this, new JniObjectReference (local_value));
				} finally {
					// Deleting the local reference in finally releases its slot in the thread's
					// JNI local reference table, which has limited room, both when the write
					// succeeds and when SetValue throws.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
			
		/// <summary>
		/// Raw handle of the Java class object, read through the shared _members table; internal,
		/// so it is reachable only inside this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same static member table used by every call below,
		/// so base-class operations resolve members against the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper was registered for. Like ThresholdType, it reads
		/// from _members, so the two always agree with the class and type the table was built for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same member table, which was built
		/// with typeof(SimpleButton).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java SimpleButton already exists and only a managed wrapper is needed, such
		/// as when GetObject&lt;SimpleButton&gt; meets a handle with no peer yet. transfer tells
		/// the base whether the wrapper takes over the passed reference or must make its own.
		/// </summary>
		internal SimpleButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object through its one-argument constructor. The signature string must
		/// exactly match a constructor on the Java class, or the lookup fails at run time.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SimpleButton (Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this wrapper is already bound to a Java object before the
			// body runs. Returning early avoids creating a second Java object for the same
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments live on the stack only for the duration of the call. The array
				// length must equal the parameter count in the signature, here one.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null Java reference instead of throwing here; any
				// rejection comes from the Java constructor.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance obtains the new Java object for the managed type given by
				// GetType(), which is always SimpleButton because the class is sealed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// SetHandle binds this wrapper to the new object and takes over its local
				// reference before FinishCreateInstance runs, so a peer lookup during construction
				// already finds this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance completes construction with the same signature and arguments.
			// Without the preceding Start and SetHandle calls, the wrapper would have no Java
			// object.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Once its Handle has been copied into __args, nothing else keeps the managed
				// context reachable. KeepAlive holds it until both calls are done, so a collection
				// cannot release its Java reference mid-call.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The two-argument form that Android layout inflation calls: attrs carries the XML
		/// attributes of the view element. It follows the same Start, SetHandle, Finish order as
		/// the one-argument constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SimpleButton (Context? context, IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs may be null, as when the view is built in code; it is then sent as a null
				// reference, the same way as a null context.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Each handle in __args depends only on its own wrapper, so both wrappers are kept
				// alive separately.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// The three-argument form adds defStyleAttr, a theme attribute id from which default
		/// styling is read. By Android convention, 0 means no such attribute.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe SimpleButton (Context? context, IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The int is passed by value, so unlike the object arguments it needs no
				// KeepAlive.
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
		/// Read-only in this type. Every read calls the Java getter afresh, so the value reflects
		/// the Java object's current state and nothing is cached on the managed side.
		/// </summary>
		public unsafe int BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()I", "")]
			get {
				const string __id = "getBackgroundColor.()I";
				// Colors cross JNI as packed ARGB ints. For example, opaque red 0xFFFF0000 arrives
				// as the negative C# int -65536, and 0 is fully transparent black.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Normal-state border color. The Disabled and Pressed variants below are separate Java
		/// properties, and no managed field is shared between any getter and setter here.
		/// </summary>
		public unsafe int BorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getBorderColor' and count(parameter)=0]"
			[Register ("getBorderColor", "()I", "")]
			get {
				const string __id = "getBorderColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBorderColor", "(I)V", "")]
			set {
				// The id pairs the Java method name with its JNI signature, so (I)V selects the
				// overload taking one int and returning nothing. The shape of __args must match
				// that signature.
				const string __id = "setBorderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Nonvirtual invocation runs the Java SimpleButton implementation of the method on
				// this object directly.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Thickness as a bare float, in whatever unit the Java setter applies. Use
		/// SetBorderThickness with a ComplexUnitType to state the unit explicitly.
		/// </summary>
		public unsafe float BorderThickness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getBorderThickness' and count(parameter)=0]"
			[Register ("getBorderThickness", "()F", "")]
			get {
				const string __id = "getBorderThickness.()F";
				// InvokeNonvirtualSingleMethod returns the Java float as a C# float, with no unit
				// conversion on the managed side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setBorderThickness' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setBorderThickness", "(F)V", "")]
			set {
				const string __id = "setBorderThickness.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Each corner radius has its own getter and setter. SetCornerRadii below writes all four
		/// in one call, and the unit-taking Set...CornerRadius methods state the unit explicitly.
		/// </summary>
		public unsafe float BottomLeftCornerRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getBottomLeftCornerRadius' and count(parameter)=0]"
			[Register ("getBottomLeftCornerRadius", "()F", "")]
			get {
				const string __id = "getBottomLeftCornerRadius.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setBottomLeftCornerRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setBottomLeftCornerRadius", "(F)V", "")]
			set {
				const string __id = "setBottomLeftCornerRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same pattern as BottomLeftCornerRadius, for the bottom-right corner.
		/// </summary>
		public unsafe float BottomRightCornerRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getBottomRightCornerRadius' and count(parameter)=0]"
			[Register ("getBottomRightCornerRadius", "()F", "")]
			get {
				const string __id = "getBottomRightCornerRadius.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setBottomRightCornerRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setBottomRightCornerRadius", "(F)V", "")]
			set {
				const string __id = "setBottomRightCornerRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A static getter: it uses StaticMethods and passes no instance, so it works before any
		/// button exists. Each read is a separate JNI call, and the value is not cached here.
		/// </summary>
		public static unsafe int CONTENT_ALIGNMENT_CENTER {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getCONTENT_ALIGNMENT_CENTER' and count(parameter)=0]"
			[Register ("getCONTENT_ALIGNMENT_CENTER", "()I", "")]
			get {
				const string __id = "getCONTENT_ALIGNMENT_CENTER.()I";
				// A null argument pointer is passed because the Java getter takes no parameters.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read the same way as CONTENT_ALIGNMENT_CENTER, with one JNI call per read.
		/// </summary>
		public static unsafe int CONTENT_ALIGNMENT_END {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getCONTENT_ALIGNMENT_END' and count(parameter)=0]"
			[Register ("getCONTENT_ALIGNMENT_END", "()I", "")]
			get {
				const string __id = "getCONTENT_ALIGNMENT_END.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read the same way as the other alignment constants.
		/// </summary>
		public static unsafe int CONTENT_ALIGNMENT_START {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getCONTENT_ALIGNMENT_START' and count(parameter)=0]"
			[Register ("getCONTENT_ALIGNMENT_START", "()I", "")]
			get {
				const string __id = "getCONTENT_ALIGNMENT_START.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Gets or replaces the view that the Java side reports as the button's content. The getter
		/// wraps whatever View the Java method returns, or gives null.
		/// </summary>
		public unsafe global::Android.Views.View? ContentView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getContentView' and count(parameter)=0]"
			[Register ("getContentView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getContentView.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setContentView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setContentView", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setContentView.(Landroid/view/View;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is forwarded as a null reference rather than rejected here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed View alive until the call returns. Afterwards, the Java
					// side holds its own references if it stores the view.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Corner mode travels as an int in both directions. The getter casts it to CornerMode
		/// without checking, so an int the enum does not name comes back as that raw number, not as
		/// an error.
		/// </summary>
		public unsafe CornerMode CornerMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getCornerMode' and count(parameter)=0]"
			[Register ("getCornerMode", "()I", "")]
			get {
				const string __id = "getCornerMode.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (CornerMode) __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setCornerMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCornerMode", "(I)V", "")]
			set {
				const string __id = "setCornerMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The enum's numeric value is sent unchanged, so each CornerMode member has to
				// carry the number the Java side expects.
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Background color for the disabled state, as a packed ARGB int. For example, 0x80000000
		/// is half-transparent black and reads in C# as -2147483648.
		/// </summary>
		public unsafe int DisabledBackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getDisabledBackgroundColor' and count(parameter)=0]"
			[Register ("getDisabledBackgroundColor", "()I", "")]
			get {
				const string __id = "getDisabledBackgroundColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setDisabledBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDisabledBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setDisabledBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Border color for the disabled state, stored on the Java side apart from BorderColor.
		/// </summary>
		public unsafe int DisabledBorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getDisabledBorderColor' and count(parameter)=0]"
			[Register ("getDisabledBorderColor", "()I", "")]
			get {
				const string __id = "getDisabledBorderColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setDisabledBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDisabledBorderColor", "(I)V", "")]
			set {
				const string __id = "setDisabledBorderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Icon tint for the disabled state, sent as an ARGB int.
		/// </summary>
		public unsafe int DisabledIconColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getDisabledIconColor' and count(parameter)=0]"
			[Register ("getDisabledIconColor", "()I", "")]
			get {
				const string __id = "getDisabledIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setDisabledIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDisabledIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Text color for the disabled state. The managed setter only calls setDisabledTextColor
		/// and leaves TextColor alone.
		/// </summary>
		public unsafe int DisabledTextColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getDisabledTextColor' and count(parameter)=0]"
			[Register ("getDisabledTextColor", "()I", "")]
			get {
				const string __id = "getDisabledTextColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setDisabledTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDisabledTextColor", "(I)V", "")]
			set {
				const string __id = "setDisabledTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Horizontal placement of the content, carried as an int and cast to
		/// SimpleButtonContentAlignment. The static CONTENT_ALIGNMENT_* getters expose the
		/// Java-side ints for comparison.
		/// </summary>
		public unsafe SimpleButtonContentAlignment HorizontalContentAlignment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getHorizontalContentAlignment' and count(parameter)=0]"
			[Register ("getHorizontalContentAlignment", "()I", "")]
			get {
				const string __id = "getHorizontalContentAlignment.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (SimpleButtonContentAlignment) __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setHorizontalContentAlignment' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHorizontalContentAlignment", "(I)V", "")]
			set {
				const string __id = "setHorizontalContentAlignment.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sent as the enum's raw number; no mapping to the CONTENT_ALIGNMENT_* values
				// happens here.
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Icon position constant read from Java; like the other static getters, each read makes a
		/// JNI call.
		/// </summary>
		public static unsafe int ICON_POSITION_BOTTOM {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getICON_POSITION_BOTTOM' and count(parameter)=0]"
			[Register ("getICON_POSITION_BOTTOM", "()I", "")]
			get {
				const string __id = "getICON_POSITION_BOTTOM.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		public static unsafe int ICON_POSITION_END {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getICON_POSITION_END' and count(parameter)=0]"
			[Register ("getICON_POSITION_END", "()I", "")]
			get {
				const string __id = "getICON_POSITION_END.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		public static unsafe int ICON_POSITION_START {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getICON_POSITION_START' and count(parameter)=0]"
			[Register ("getICON_POSITION_START", "()I", "")]
			get {
				const string __id = "getICON_POSITION_START.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		public static unsafe int ICON_POSITION_TOP {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getICON_POSITION_TOP' and count(parameter)=0]"
			[Register ("getICON_POSITION_TOP", "()I", "")]
			get {
				const string __id = "getICON_POSITION_TOP.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// The icon as a Drawable. The getter returns null when the Java getter does, and
		/// SetIcon(int) sets the icon from a resource id instead.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable? Icon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getIcon' and count(parameter)=0]"
			[Register ("getIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setIcon' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
			[Register ("setIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null drawable is forwarded as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Icon tint in the normal state, as an ARGB int.
		/// </summary>
		public unsafe int IconColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getIconColor' and count(parameter)=0]"
			[Register ("getIconColor", "()I", "")]
			get {
				const string __id = "getIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setIconColor", "(I)V", "")]
			set {
				const string __id = "setIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Indent as a plain int, whereas SetIconIndent takes a float with an explicit unit. The
		/// getter returns whatever int the Java getter produces, whichever way the value was set.
		/// </summary>
		public unsafe int IconIndent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getIconIndent' and count(parameter)=0]"
			[Register ("getIconIndent", "()I", "")]
			get {
				const string __id = "getIconIndent.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setIconIndent' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setIconIndent", "(I)V", "")]
			set {
				const string __id = "setIconIndent.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Icon placement, cast from an int without checking, like CornerMode. The ICON_POSITION_*
		/// static getters give the Java-side ints.
		/// </summary>
		public unsafe SimpleButtonIconPosition IconPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getIconPosition' and count(parameter)=0]"
			[Register ("getIconPosition", "()I", "")]
			get {
				const string __id = "getIconPosition.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (SimpleButtonIconPosition) __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setIconPosition' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setIconPosition", "(I)V", "")]
			set {
				const string __id = "setIconPosition.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Background color while pressed, as an ARGB int.
		/// </summary>
		public unsafe int PressedBackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getPressedBackgroundColor' and count(parameter)=0]"
			[Register ("getPressedBackgroundColor", "()I", "")]
			get {
				const string __id = "getPressedBackgroundColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setPressedBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPressedBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setPressedBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Border color while pressed.
		/// </summary>
		public unsafe int PressedBorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getPressedBorderColor' and count(parameter)=0]"
			[Register ("getPressedBorderColor", "()I", "")]
			get {
				const string __id = "getPressedBorderColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setPressedBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPressedBorderColor", "(I)V", "")]
			set {
				const string __id = "setPressedBorderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Icon tint while pressed.
		/// </summary>
		public unsafe int PressedIconColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getPressedIconColor' and count(parameter)=0]"
			[Register ("getPressedIconColor", "()I", "")]
			get {
				const string __id = "getPressedIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setPressedIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPressedIconColor", "(I)V", "")]
			set {
				const string __id = "setPressedIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Text color while pressed.
		/// </summary>
		public unsafe int PressedTextColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getPressedTextColor' and count(parameter)=0]"
			[Register ("getPressedTextColor", "()I", "")]
			get {
				const string __id = "getPressedTextColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setPressedTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPressedTextColor", "(I)V", "")]
			set {
				const string __id = "setPressedTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The boolean crosses JNI as a jboolean; JniArgumentValue(bool) converts true and false
		/// directly.
		/// </summary>
		public unsafe bool ShowShadow {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getShowShadow' and count(parameter)=0]"
			[Register ("getShowShadow", "()Z", "")]
			get {
				const string __id = "getShowShadow.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setShowShadow' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowShadow", "(Z)V", "")]
			set {
				const string __id = "setShowShadow.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The raw Java CharSequence behind Text. A CharSequence can carry styling spans, and Text
		/// drops them by calling ToString.
		/// </summary>
		public unsafe global::Java.Lang.ICharSequence? TextFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getText' and count(parameter)=0]"
			[Register ("getText", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getText.()Ljava/lang/CharSequence;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject with TransferLocalRef releases the returned local reference after
				// wrapping it; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setText", "(Ljava/lang/CharSequence;)V", "")]
			set {
				const string __id = "setText.(Ljava/lang/CharSequence;)V";
				// CharSequence.ToLocalJniHandle makes a local reference to a Java sequence for the
				// value, so any ICharSequence can be passed without wrapping it by hand.
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is deleted in finally, so it is released even if the
					// Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until both the call and the cleanup are done.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// String view of TextFormatted. Reads convert the Java sequence to a C# string, and writes
		/// wrap the string in a temporary Java string.
		/// </summary>
		public string? Text {
			get {
				// Null-conditional: null Java text reads as null, not as an empty string.
				return TextFormatted?.ToString ();
			}
			set {
				// A null string is passed through as a null sequence; an empty string is wrapped
				// like any other.
				Java.Lang.String? jls = value == null ? null : new Java.Lang.String (value);
				TextFormatted = jls;
				// The temporary wrapper is disposed right after the call. Disposing drops only the
				// managed wrapper's reference, while any reference the Java side took during
				// setText stays valid.
				jls?.Dispose ();
			}
		}

		/// <summary>
		/// Text color in the normal state, as an ARGB int.
		/// </summary>
		public unsafe int TextColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getTextColor' and count(parameter)=0]"
			[Register ("getTextColor", "()I", "")]
			get {
				const string __id = "getTextColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTextColor", "(I)V", "")]
			set {
				const string __id = "setTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Text size as a bare float. SetTextSize(unit, size) states the unit: (ComplexUnitType.Sp,
		/// 16f) sends 2 and 16.0.
		/// </summary>
		public unsafe float TextSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getTextSize' and count(parameter)=0]"
			[Register ("getTextSize", "()F", "")]
			get {
				const string __id = "getTextSize.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setTextSize' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTextSize", "(F)V", "")]
			set {
				const string __id = "setTextSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Top-left corner radius, same pattern as the bottom corners.
		/// </summary>
		public unsafe float TopLeftCornerRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getTopLeftCornerRadius' and count(parameter)=0]"
			[Register ("getTopLeftCornerRadius", "()F", "")]
			get {
				const string __id = "getTopLeftCornerRadius.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setTopLeftCornerRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTopLeftCornerRadius", "(F)V", "")]
			set {
				const string __id = "setTopLeftCornerRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Top-right corner radius; SetCornerRadii passes it as its second value.
		/// </summary>
		public unsafe float TopRightCornerRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getTopRightCornerRadius' and count(parameter)=0]"
			[Register ("getTopRightCornerRadius", "()F", "")]
			get {
				const string __id = "getTopRightCornerRadius.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setTopRightCornerRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTopRightCornerRadius", "(F)V", "")]
			set {
				const string __id = "setTopRightCornerRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Typeface getter and setter. SetTypeface(typeface, style) additionally passes a style
		/// int.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface? Typeface {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getTypeface' and count(parameter)=0]"
			[Register ("getTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setTypeface' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
			[Register ("setTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setTypeface.(Landroid/graphics/Typeface;)V";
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
		/// Ripple effect flag, sent as a jboolean.
		/// </summary>
		public unsafe bool UseRippleEffect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getUseRippleEffect' and count(parameter)=0]"
			[Register ("getUseRippleEffect", "()Z", "")]
			get {
				const string __id = "getUseRippleEffect.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setUseRippleEffect' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUseRippleEffect", "(Z)V", "")]
			set {
				const string __id = "setUseRippleEffect.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Vertical content placement, with the same enum and cast rules as
		/// HorizontalContentAlignment.
		/// </summary>
		public unsafe SimpleButtonContentAlignment VerticalContentAlignment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='getVerticalContentAlignment' and count(parameter)=0]"
			[Register ("getVerticalContentAlignment", "()I", "")]
			get {
				const string __id = "getVerticalContentAlignment.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (SimpleButtonContentAlignment) __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setVerticalContentAlignment' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setVerticalContentAlignment", "(I)V", "")]
			set {
				const string __id = "setVerticalContentAlignment.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='beginInit' and count(parameter)=0]"
		[Register ("beginInit", "()V", "")]
		public unsafe void BeginInit ()
		{
			// Calls the Java beginInit on this instance. The managed side keeps no counter or
			// flag, so pairing it with EndInit is left to the caller.
			const string __id = "beginInit.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='endInit' and count(parameter)=0]"
		[Register ("endInit", "()V", "")]
		public unsafe void EndInit ()
		{
			// Calls the Java endInit; nothing here checks that BeginInit came first.
			const string __id = "endInit.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setBorderThickness' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setBorderThickness", "(IF)V", "")]
		public unsafe void SetBorderThickness ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			// The unit enum is cast to its int value. With ComplexUnitType.Dip (1) and 2f, the
			// call sends [1, 2.0] in that order.
			const string __id = "setBorderThickness.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setBottomLeftCornerRadius' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setBottomLeftCornerRadius", "(IF)V", "")]
		public unsafe void SetBottomLeftCornerRadius ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			// Same two-argument shape as SetBorderThickness, for the bottom-left radius;
			// ComplexUnitType.Px sends 0 as the unit.
			const string __id = "setBottomLeftCornerRadius.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setBottomRightCornerRadius' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setBottomRightCornerRadius", "(IF)V", "")]
		public unsafe void SetBottomRightCornerRadius ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			// Same shape, for the bottom-right radius.
			const string __id = "setBottomRightCornerRadius.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setCornerRadii' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("setCornerRadii", "(FFFF)V", "")]
		public unsafe void SetCornerRadii (float topLeft, float topRight, float bottomLeft, float bottomRight)
		{
			// The parameter order is topLeft, topRight, bottomLeft, bottomRight, not clockwise,
			// and __args keeps it. So (4f, 4f, 0f, 0f) sends 4 for both top corners and 0 for both
			// bottom ones.
			const string __id = "setCornerRadii.(FFFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (topLeft);
			__args [1] = new JniArgumentValue (topRight);
			__args [2] = new JniArgumentValue (bottomLeft);
			__args [3] = new JniArgumentValue (bottomRight);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setCornerRadii' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("setCornerRadii", "(IFFFF)V", "")]
		public unsafe void SetCornerRadii (int unit, float topLeft, float topRight, float bottomLeft, float bottomRight)
		{
			// Unlike the other unit-taking methods, this overload takes the unit as a plain int,
			// not a ComplexUnitType, so callers pass the number themselves, such as 1 for dip.
			// Nothing checks the value before it is sent.
			const string __id = "setCornerRadii.(IFFFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (unit);
			__args [1] = new JniArgumentValue (topLeft);
			__args [2] = new JniArgumentValue (topRight);
			__args [3] = new JniArgumentValue (bottomLeft);
			__args [4] = new JniArgumentValue (bottomRight);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setIcon' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setIcon", "(I)V", "")]
		public unsafe void SetIcon (int resId)
		{
			// Sets the icon from a resource id. It shares the Java name setIcon with the Icon
			// setter and is told apart only by the (I)V signature.
			const string __id = "setIcon.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setIconIndent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setIconIndent", "(IF)V", "")]
		public unsafe void SetIconIndent ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			// Sets the indent with an explicit unit: (ComplexUnitType.Dip, 8f) sends [1, 8.0].
			const string __id = "setIconIndent.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setPadding' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("setPadding", "(IFFFF)V", "")]
		public unsafe void SetPadding ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float left, float top, float right, float bottom)
		{
			// Padding with one unit for all four sides. The order in __args is unit, left, top,
			// right, bottom, matching the (IFFFF)V signature.
			const string __id = "setPadding.(IFFFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (left);
			__args [2] = new JniArgumentValue (top);
			__args [3] = new JniArgumentValue (right);
			__args [4] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setPaddingRelative' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("setPaddingRelative", "(IFFFF)V", "")]
		public unsafe void SetPaddingRelative ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float start, float top, float end, float bottom)
		{
			// Same shape as SetPadding, but with start and end in place of left and right, in the
			// order start, top, end, bottom.
			const string __id = "setPaddingRelative.(IFFFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (start);
			__args [2] = new JniArgumentValue (top);
			__args [3] = new JniArgumentValue (end);
			__args [4] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setText", "(I)V", "")]
		public unsafe void SetText (int resId)
		{
			// Sets the text from a string resource id through the setText(int) overload.
			const string __id = "setText.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setText' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.widget.TextView.BufferType']]"
		[Register ("setText", "(ILandroid/widget/TextView$BufferType;)V", "")]
		public unsafe void SetText (int resId, global::Android.Widget.TextView.BufferType bufferType)
		{
			// BufferType is a Java object in this API, not a plain int, so it is passed by handle.
			const string __id = "setText.(ILandroid/widget/TextView$BufferType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (resId);
				// A null bufferType becomes a null reference instead of throwing here.
				__args [1] = new JniArgumentValue ((bufferType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bufferType).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (bufferType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setText' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='android.widget.TextView.BufferType']]"
		[Register ("setText", "(Ljava/lang/CharSequence;Landroid/widget/TextView$BufferType;)V", "")]
		public unsafe void SetText (global::Java.Lang.ICharSequence? value, global::Android.Widget.TextView.BufferType bufferType)
		{
			// Combines the CharSequence conversion used by TextFormatted with a BufferType handle
			// in one call.
			const string __id = "setText.(Ljava/lang/CharSequence;Landroid/widget/TextView$BufferType;)V";
			IntPtr native_value = CharSequence.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_value);
				__args [1] = new JniArgumentValue ((bufferType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bufferType).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only native_value is deleted: it is the local reference made above, while
				// bufferType's handle belongs to its wrapper and is not freed here.
				JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (value);
				global::System.GC.KeepAlive (bufferType);
			}
		}

		/// <summary>
		/// Convenience overload for strings: it wraps the string, delegates to the ICharSequence
		/// overload, then disposes the wrapper. A null string is passed through as null.
		/// </summary>
		public void SetText (string? value, global::Android.Widget.TextView.BufferType bufferType)
		{
			Java.Lang.String? jls_value = value == null ? null : new Java.Lang.String (value);
			SetText (jls_value, bufferType);
			// Dispose runs only after a normal return; if SetText throws, the wrapper is left to
			// the garbage collector.
			jls_value?.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setTextSize", "(IF)V", "")]
		public unsafe void SetTextSize ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float size)
		{
			// (ComplexUnitType.Sp, 14f) sends [2, 14.0]; the unit is cast from the enum without
			// checking.
			const string __id = "setTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setTopLeftCornerRadius' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setTopLeftCornerRadius", "(IF)V", "")]
		public unsafe void SetTopLeftCornerRadius ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			// Same unit-plus-value shape, for the top-left radius.
			const string __id = "setTopLeftCornerRadius.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setTopRightCornerRadius' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setTopRightCornerRadius", "(IF)V", "")]
		public unsafe void SetTopRightCornerRadius ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			// Same unit-plus-value shape, for the top-right radius.
			const string __id = "setTopRightCornerRadius.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setTypeface' and count(parameter)=2 and parameter[1][@type='android.graphics.Typeface'] and parameter[2][@type='int']]"
		[Register ("setTypeface", "(Landroid/graphics/Typeface;I)V", "")]
		public unsafe void SetTypeface (global::Android.Graphics.Typeface? typeface, int style)
		{
			// style is a plain int. By Android's Typeface constants, 0 is normal, 1 bold, 2 italic
			// and 3 bold italic.
			const string __id = "setTypeface.(Landroid/graphics/Typeface;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [1] = new JniArgumentValue (style);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (typeface);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setupContainedAppearance' and count(parameter)=0]"
		[Register ("setupContainedAppearance", "()V", "")]
		public unsafe void SetupContainedAppearance ()
		{
			// Calls the Java setupContainedAppearance with no arguments. Each of the three
			// Setup...Appearance methods makes one nonvirtual call and changes nothing on the
			// managed side.
			const string __id = "setupContainedAppearance.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setupOutlinedAppearance' and count(parameter)=0]"
		[Register ("setupOutlinedAppearance", "()V", "")]
		public unsafe void SetupOutlinedAppearance ()
		{
			// Calls the Java setupOutlinedAppearance on this instance.
			const string __id = "setupOutlinedAppearance.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='SimpleButton']/method[@name='setupTextAppearance' and count(parameter)=0]"
		[Register ("setupTextAppearance", "()V", "")]
		public unsafe void SetupTextAppearance ()
		{
			// Calls the Java setupTextAppearance on this instance.
			const string __id = "setupTextAppearance.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The single static member table for the type, keyed by the Java class name and tied to
		/// typeof(SimpleButton). Every constructor, property and method above resolves its Java
		/// member through this table by a name and signature string. A misspelled id therefore
		/// fails only when that member is first used.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/SimpleButton", typeof (SimpleButton));
	}
}
