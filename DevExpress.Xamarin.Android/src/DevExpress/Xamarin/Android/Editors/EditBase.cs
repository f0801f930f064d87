/*
 * Wraps a Java text-editor base view as an abstract Android ViewGroup, forwarding each property,
 * method and callback across JNI to the Java class through the shared static member table. Plain
 * getters and setters call Java methods non-virtually by name and JNI signature. Along the way
 * they turn ints into enums, .NET strings into Java strings, and wrappers into raw handles.
 * Members that Java may call back carry a cached delegate and a static n_ entry point, so a
 * managed subclass override runs when the Java side invokes them. A few Java instance fields are
 * read and written directly. The EditAction event installs one listener implementor on first
 * subscription and removes it when its last handler is gone.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']"
	[global::Android.Runtime.Register ("com/devexpress/editors/EditBase", DoNotGenerateAcw=true)]
	public abstract class EditBase : global::Android.Views.ViewGroup {

		/// <summary>
		/// Each cb_ field caches the marshalling delegate for one Java method that a managed
		/// subclass may override. It stays null until the runtime asks for the handler named in
		/// that member's Register attribute, and is then reused for every later registration.
		/// </summary>
		static Delegate cb_getActualEditorInputType;
		static Delegate cb_getActualInternalEditorView;
		static Delegate cb_getActualPlaceholder;
		static Delegate cb_getActualPrefix;
		static Delegate cb_getActualSuffix;
		static Delegate cb_getCharacterCasing;
		/// <summary>
		/// The suffix after the Java method name spells its JNI parameter signature, so the setter
		/// of the casing property gets its own field, distinct from the getter field above it.
		/// </summary>
		static Delegate cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
		static Delegate cb_getDisplayText;
		static Delegate cb_getHasValue;
		static Delegate cb_getInternalEditor;
		static Delegate cb_isMultilineEdit;
		static Delegate cb_getLocale;
		static Delegate cb_getStyle;
		static Delegate cb_createDefaultLayout;
		/// <summary>
		/// The _I suffix records one int parameter, matching the Java signature createLayout(int).
		/// </summary>
		static Delegate cb_createLayout_I;
		static Delegate cb_finishInitialization_Landroid_util_AttributeSet_I;
		static Delegate cb_onBorderModeChanged;
		/// <summary>
		/// _IF stands for the (int, float) parameters of onBottomTextSizeChanged, in that order:
		/// unit first, value second.
		/// </summary>
		static Delegate cb_onBottomTextSizeChanged_IF;
		static Delegate cb_onBottomTextTypefaceChanged_Landroid_graphics_Typeface_;
		static Delegate cb_onContainsFocusChange;
		static Delegate cb_onCornerModeChanged;
		static Delegate cb_onCornerRadiusChanged;
		/// <summary>
		/// The long suffix encodes both object parameters, a MotionEvent and a hit-test object, so
		/// the field is unambiguous even if other overloads existed.
		/// </summary>
		static Delegate cb_onDispatchActionDown_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_;
		static Delegate cb_onDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_;
		static Delegate cb_onDoubleTap;
		static Delegate cb_onEditorAction_I;
		static Delegate cb_onEditorInputTypeChange;
		static Delegate cb_onErrorColorChanged;
		static Delegate cb_onHelpTextColorChanged;
		/// <summary>
		/// ZIIII is the JNI form of (boolean, int, int, int, int), the parameter list of onLayout.
		/// </summary>
		static Delegate cb_onLayout_ZIIII;
		static Delegate cb_onLongPress;
		static Delegate cb_onPlaceholderColorChanged;
		static Delegate cb_onReadOnlyChanged;
		static Delegate cb_onSingleTapUp;
		static Delegate cb_onValueChanged;
		static Delegate cb_setChildrenEnabled_Z;
		static Delegate cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_;
		static Delegate cb_setInternalEditorEditable_Z;
		static Delegate cb_setupCommonStyleColors;
		static Delegate cb_setupCommonStyleSizes;
		static Delegate cb_updateAll;
		static Delegate cb_updateClearImageVisibility;
		/// <summary>
		/// arrayI marks an int[] parameter; the handler for it copies array contents in both
		/// directions, unlike the scalar handlers.
		/// </summary>
		static Delegate cb_updateDrawablesTintMode_arrayI;
		static Delegate cb_updateEditorTextSettings;
		static Delegate cb_updateStrategyText;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/field[@name='clearImage']"
		[Register ("clearImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton ClearImage {
			// Reads the Java instance field directly, with no getter method, by field name and JNI
			// type descriptor. TransferLocalRef lets the wrapper lookup release the returned local
			// reference, and a null field yields null.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (_members.InstanceFields.GetObjectValue ("clearImage.Landroidx/appcompat/widget/AppCompatImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Creates a JNI local reference for the new button, or a zero handle for null,
				// which stores Java null in the field.
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Writing the field through JNI runs no Java code, so no setter side effects
					// such as relayout happen because of this assignment.
					_members.InstanceFields.SetValue ("clearImage.Landroidx/appcompat/widget/AppCompatImageButton;", this, new Java.Interop.JniObjectReference (jlr));
				} finally {
					// Deletes the local reference even when SetValue throws, so repeated
					// assignments do not fill the JNI local reference table; the Java field holds
					// its own reference to the object.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/field[@name='endImage']"
		[Register ("endImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton EndImage {
			// Same direct field read as ClearImage, for the end image button. Each read finds or
			// creates a wrapper for whatever the field holds at that moment, so a replacement made
			// on the Java side shows up on the next read.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (_members.InstanceFields.GetObjectValue ("endImage.Landroidx/appcompat/widget/AppCompatImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// A null value turns into a zero handle here and clears the Java field.
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("endImage.Landroidx/appcompat/widget/AppCompatImageButton;", this, new Java.Interop.JniObjectReference (jlr));
				} finally {
					// The local reference is only needed for the SetValue call and is released in
					// finally.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/field[@name='errorImage']"
		[Register ("errorImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton ErrorImage {
			// Direct read of the error image button field; no caching happens on the managed side,
			// so each access costs a JNI field read plus a wrapper lookup.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (_members.InstanceFields.GetObjectValue ("errorImage.Landroidx/appcompat/widget/AppCompatImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores the new button straight into the field; the button is not added to or
					// removed from the view hierarchy by this write.
					_members.InstanceFields.SetValue ("errorImage.Landroidx/appcompat/widget/AppCompatImageButton;", this, new Java.Interop.JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/field[@name='errorTextView']"
		[Register ("errorTextView")]
		public global::Android.Widget.TextView ErrorTextView {
			// The error text view field is read with its TextView descriptor; the descriptor must
			// match the Java field type exactly or the field lookup fails.
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("errorTextView.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Writes the Java field only; the old TextView, if any, is not detached by
					// this assignment.
					_members.InstanceFields.SetValue ("errorTextView.Landroid/widget/TextView;", this, new Java.Interop.JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/field[@name='helpTextView']"
		[Register ("helpTextView")]
		public global::Android.Widget.TextView HelpTextView {
			// Direct read of the help text view field; a Java null becomes a managed null.
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("helpTextView.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Direct write of the help text view field, using a temporary local reference
					// created just above.
					_members.InstanceFields.SetValue ("helpTextView.Landroid/widget/TextView;", this, new Java.Interop.JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/field[@name='labelTextView']"
		[Register ("labelTextView")]
		public global::Android.Widget.TextView LabelTextView {
			// Direct read of the label text view field by name and TextView descriptor.
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("labelTextView.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Direct field write; replacing the label view this way runs no Java logic.
					_members.InstanceFields.SetValue ("labelTextView.Landroid/widget/TextView;", this, new Java.Interop.JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/field[@name='prefixView']"
		[Register ("prefixView")]
		public global::Android.Widget.TextView PrefixView {
			// Direct read of the prefix view field, which the code types as a TextView.
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("prefixView.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores the prefix view reference into the Java field without calling any
					// Java method.
					_members.InstanceFields.SetValue ("prefixView.Landroid/widget/TextView;", this, new Java.Interop.JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/field[@name='startImage']"
		[Register ("startImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton StartImage {
			// Direct read of the start image button field by name and AppCompatImageButton
			// descriptor.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (_members.InstanceFields.GetObjectValue ("startImage.Landroidx/appcompat/widget/AppCompatImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Field write with the temporary local reference created above; a null value
					// clears the field.
					_members.InstanceFields.SetValue ("startImage.Landroidx/appcompat/widget/AppCompatImageButton;", this, new Java.Interop.JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/field[@name='suffixView']"
		[Register ("suffixView")]
		public global::Android.Widget.TextView SuffixView {
			// Direct read of the suffix view field; the returned wrapper is shared with any other
			// managed code that already wraps the same Java object.
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("suffixView.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var jlr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Direct write of the suffix view field; the local reference is released in
					// finally.
					_members.InstanceFields.SetValue ("suffixView.Landroid/widget/TextView;", this, new Java.Interop.JniObjectReference (jlr));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (jlr);
				}
			}
		}

	/// <summary>
	/// One table of JNI lookups for the bound Java class. Every method, field and static call in
	/// this type goes through it by a name-plus-signature key, and lookups are cached. The managed
	/// type argument ties the table to this class for dispatch decisions.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/EditBase", typeof (EditBase));

	/// <summary>
	/// Hides the base ViewGroup class_ref, so code in this type that reads class_ref gets the bound
	/// Java class, not the Android base class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			// The handle belongs to the member table's class reference and must not be deleted by
			// callers.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Base wrapper code reads this to resolve members on this Java class rather than on
		// ViewGroup.
		get { return _members; }
	}


	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Reports the bound Java class to the runtime, which uses it together with ThresholdType
		// when choosing how calls on an instance are dispatched.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// Managed counterpart of ThresholdClass: the type registered with the member table.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap a Java instance that already exists; transfer says whether the
	/// wrapper takes over the passed reference or makes its own.
	/// </summary>
	protected EditBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/constructor[@name='EditBase' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
	[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
	public unsafe EditBase (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java peer already exists, for example when the Java side built
		// the object and activated this managed instance. Creating a second Java object here would
		// leave two peers, so construction stops.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// The three arguments go into a stack buffer in Java parameter order; a null context
			// or attribute set becomes a zero handle, which Java sees as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			// StartCreateInstance is given GetType(), so for a managed subclass it allocates an
			// object of that subclass's Java class rather than of the abstract base; it returns a
			// local reference to the uninitialised object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
			// The handle is bound before the Java constructor runs, so callbacks raised during
			// that constructor, such as initialisation hooks overridden in C#, can already find
			// this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor, with the same signature and arguments, on the object
			// allocated above.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
		} finally {
			// Only raw handles were passed, so these calls keep the context and attribute set
			// wrappers reachable until the Java constructor returns; otherwise their references
			// could be released mid-call.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (attrs);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/constructor[@name='EditBase' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
	[Register (".ctor", "(Landroid/content/Context;I)V", "")]
	public unsafe EditBase (global::Android.Content.Context context, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same guard as the three-argument constructor: skip creation when a peer already exists.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Two arguments this time: the context and the default style attribute, with no
			// attribute set.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (defStyleAttr);
			// Allocates an object of the runtime type's Java class through the
			// context-and-style-attribute constructor signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;I)V", GetType (), __args);
			// Binds the handle before the Java constructor runs, as in the other constructor, so
			// callbacks during construction reach this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;I)V", this, __args);
		} finally {
			// Only the context is a reference argument here, so only it needs to be kept alive
			// across the call.
			global::System.GC.KeepAlive (context);
		}
	}

	/// <summary>
	/// Named in the getter's Register attribute. When the runtime registers native methods for a
	/// managed subclass it calls this, and the returned delegate routes Java calls of
	/// getActualEditorInputType to n_GetActualEditorInputType.
	/// </summary>
	static Delegate GetGetActualEditorInputTypeHandler ()
	{
		// Built on first request and cached. JNINativeWrapper wraps the target with the runtime's
		// handling for exceptions thrown during calls that arrive from Java.
		if (cb_getActualEditorInputType == null)
			cb_getActualEditorInputType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetActualEditorInputType);
		return cb_getActualEditorInputType;
	}

	/// <summary>
	/// Java entry point: jnienv and the Java this arrive as raw pointers and the int result goes
	/// straight back as the JNI return value.
	/// </summary>
	static int n_GetActualEditorInputType (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer finds or creates the managed peer without taking ownership of the caller's
		// reference, which JNI frees on return; the trailing ! asserts the lookup yields an
		// object.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reading the virtual property here means a managed override, not the Java method, answers
		// the Java caller.
		return __this.ActualEditorInputType;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getActualEditorInputType' and count(parameter)=0]"
	protected virtual unsafe int ActualEditorInputType {
		[Register ("getActualEditorInputType", "()I", "GetGetActualEditorInputTypeHandler")]
		get {
			// The key combines method name and JNI signature; the member table uses it to look up
			// and cache the method ID.
			const string __id = "getActualEditorInputType.()I";
			// Virtual invocation. For an instance whose type is exactly a bound type the Java call
			// is virtual. For a managed subclass the runtime calls this class's Java method
			// non-virtually, so a base call from an override does not loop back into itself.
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Handler for getActualInternalEditorView, requested by the runtime through the name in the
	/// Register attribute below.
	/// </summary>
	static Delegate GetGetActualInternalEditorViewHandler ()
	{
		// Created once and kept in cb_getActualInternalEditorView for all later registrations.
		if (cb_getActualInternalEditorView == null)
			cb_getActualInternalEditorView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActualInternalEditorView);
		return cb_getActualInternalEditorView;
	}

	static IntPtr n_GetActualInternalEditorView (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup without taking ownership of the Java this reference.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle returns a new local reference to the override's View, or zero for null,
		// and that reference becomes the Java caller's return value.
		return JNIEnv.ToLocalJniHandle (__this.ActualInternalEditorView);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getActualInternalEditorView' and count(parameter)=0]"
	public virtual unsafe global::Android.Views.View ActualInternalEditorView {
		[Register ("getActualInternalEditorView", "()Landroid/view/View;", "GetGetActualInternalEditorViewHandler")]
		get {
			const string __id = "getActualInternalEditorView.()Landroid/view/View;";
			// Virtual call, so a Java override of getActualInternalEditorView on the object's
			// class still runs for bound types.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets GetObject release the returned local reference after finding
			// or creating the View wrapper; a Java null becomes null.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Handler for getActualPlaceholder; the property exposing it is named
	/// ActualPlaceholderFormatted because it returns a CharSequence.
	/// </summary>
	static Delegate GetGetActualPlaceholderHandler ()
	{
		if (cb_getActualPlaceholder == null)
			cb_getActualPlaceholder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActualPlaceholder);
		return cb_getActualPlaceholder;
	}

	static IntPtr n_GetActualPlaceholder (IntPtr jnienv, IntPtr native__this)
	{
		// Finds the managed peer for the Java object that made the call.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// CharSequence.ToLocalJniHandle accepts any ICharSequence, including a managed
		// implementation, and returns a local reference for Java, or zero for null.
		return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.ActualPlaceholderFormatted);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getActualPlaceholder' and count(parameter)=0]"
	public virtual unsafe global::Java.Lang.ICharSequence ActualPlaceholderFormatted {
		[Register ("getActualPlaceholder", "()Ljava/lang/CharSequence;", "GetGetActualPlaceholderHandler")]
		get {
			// Name and signature key for getActualPlaceholder, which takes no arguments.
			const string __id = "getActualPlaceholder.()Ljava/lang/CharSequence;";
			// Virtual dispatch as with the other overridable getters; a null argument pointer
			// means no arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The result is wrapped as ICharSequence, so styled text from Java keeps its spans at
			// this level.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public string ActualPlaceholder {
		// String view of ActualPlaceholderFormatted. ToString flattens the CharSequence and drops
		// span styling, and a null placeholder stays null rather than becoming empty.
		get { return ActualPlaceholderFormatted?.ToString (); }
	}

	/// <summary>
	/// Handler for getActualPrefix, returned to the runtime when a managed subclass overrides
	/// ActualPrefixFormatted.
	/// </summary>
	static Delegate GetGetActualPrefixHandler ()
	{
		if (cb_getActualPrefix == null)
			cb_getActualPrefix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActualPrefix);
		return cb_getActualPrefix;
	}

	static IntPtr n_GetActualPrefix (IntPtr jnienv, IntPtr native__this)
	{
		// Resolves the managed object behind the Java this without taking ownership.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The override's CharSequence goes back to Java as a local reference; a null prefix
		// returns a zero handle, which is Java null.
		return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.ActualPrefixFormatted);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getActualPrefix' and count(parameter)=0]"
	public virtual unsafe global::Java.Lang.ICharSequence ActualPrefixFormatted {
		[Register ("getActualPrefix", "()Ljava/lang/CharSequence;", "GetGetActualPrefixHandler")]
		get {
			// Key for the no-argument getActualPrefix returning a CharSequence.
			const string __id = "getActualPrefix.()Ljava/lang/CharSequence;";
			// Dispatches virtually, choosing between the Java override chain and a direct call, as
			// the runtime decides from the instance type.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// A null result from Java maps to a null wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public string ActualPrefix {
		// Flattens the formatted prefix to a plain string; null in, null out.
		get { return ActualPrefixFormatted?.ToString (); }
	}

	/// <summary>
	/// Handler for getActualSuffix, used when the runtime registers a managed override.
	/// </summary>
	static Delegate GetGetActualSuffixHandler ()
	{
		if (cb_getActualSuffix == null)
			cb_getActualSuffix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActualSuffix);
		return cb_getActualSuffix;
	}

	static IntPtr n_GetActualSuffix (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup for the calling Java object.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Converts the override's suffix to a local reference for the Java caller.
		return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.ActualSuffixFormatted);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getActualSuffix' and count(parameter)=0]"
	public virtual unsafe global::Java.Lang.ICharSequence ActualSuffixFormatted {
		[Register ("getActualSuffix", "()Ljava/lang/CharSequence;", "GetGetActualSuffixHandler")]
		get {
			// Key for getActualSuffix with no parameters.
			const string __id = "getActualSuffix.()Ljava/lang/CharSequence;";
			// Virtual invocation through the member table.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef: the returned local reference is consumed by the wrapper lookup.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public string ActualSuffix {
		// Plain-string form of the actual suffix; spans are lost and null is kept.
		get { return ActualSuffixFormatted?.ToString (); }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getAffixColor' and count(parameter)=0]"
	public unsafe int AffixColor {
		// The color is handled as a plain int exactly as Java returns and accepts it; no
		// conversion to Android.Graphics.Color happens in either direction.
		[Register ("getAffixColor", "()I", "")]
		get {
			const string __id = "getAffixColor.()I";
			// Non-virtual call: getAffixColor has no handler, so C# cannot override it. Even for a
			// Java subclass, the bound class's own implementation runs.
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setAffixColor", "(I)V", "")]
		set {
			const string __id = "setAffixColor.(I)V";
			// One-slot argument buffer on the stack; it only has to live until the Java call
			// returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// The Java setter receives the int unchanged.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getAffixIndent' and count(parameter)=0]"
	public unsafe int AffixIndent {
		// The int value is passed straight through; the overload SetAffixIndent(float, unit)
		// further down is the one that takes a unit.
		[Register ("getAffixIndent", "()I", "")]
		get {
			const string __id = "getAffixIndent.()I";
			// Non-virtual read of the affix indent.
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setAffixIndent", "(I)V", "")]
		set {
			// The int setter sends the number as is; SetAffixIndent(value, unit) sends a float
			// plus a unit instead.
			const string __id = "setAffixIndent.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Non-virtual call into the Java setter.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getAffixTextSize' and count(parameter)=0]"
	public unsafe float AffixTextSize {
		// The float getter returns Java's value without conversion; note that SetAffixTextSize
		// takes the unit first and the value second.
		[Register ("getAffixTextSize", "()F", "")]
		get {
			const string __id = "getAffixTextSize.()F";
			// Single-precision result read non-virtually.
			float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		}
		[Register ("setAffixTextSize", "(F)V", "")]
		set {
			// One-argument setter; to give a unit, use SetAffixTextSize(unit, value).
			const string __id = "setAffixTextSize.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Passes the float unchanged to Java.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getAffixTypeface' and count(parameter)=0]"
	public unsafe global::Android.Graphics.Typeface AffixTypeface {
		[Register ("getAffixTypeface", "()Landroid/graphics/Typeface;", "")]
		get {
			// The returned Typeface is wrapped; a Java null maps to null.
			const string __id = "getAffixTypeface.()Landroid/graphics/Typeface;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setAffixTypeface", "(Landroid/graphics/Typeface;)V", "")]
		set {
			const string __id = "setAffixTypeface.(Landroid/graphics/Typeface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Typeface is sent as a zero handle, which Java receives as null; handling
				// of null is left to the Java setter.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle crossed JNI, so the wrapper is kept alive until the setter
				// returns.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getAllowAnimations' and count(parameter)=0]"
	public unsafe bool AllowAnimations {
		// Boolean pass-through; JNI booleans map directly to bool.
		[Register ("getAllowAnimations", "()Z", "")]
		get {
			const string __id = "getAllowAnimations.()Z";
			// Non-virtual read of the animation flag.
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		[Register ("setAllowAnimations", "(Z)V", "")]
		set {
			const string __id = "setAllowAnimations.(Z)V";
			// The flag is sent as a single JNI boolean argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBORDER_MODE_FILLED' and count(parameter)=0]"
	public static unsafe int BORDER_MODE_FILLED {
		// A static getter, not a constant: each read makes a JNI static call to the Java class,
		// and the value is not cached on the managed side.
		[Register ("getBORDER_MODE_FILLED", "()I", "")]
		get {
			const string __id = "getBORDER_MODE_FILLED.()I";
			// StaticMethods needs no instance, and null means the Java method takes no arguments.
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBORDER_MODE_OUTLINED' and count(parameter)=0]"
	public static unsafe int BORDER_MODE_OUTLINED {
		// Another static mode value read from Java on every access; compare it with the int form
		// of BorderMode when mixing the two.
		[Register ("getBORDER_MODE_OUTLINED", "()I", "")]
		get {
			const string __id = "getBORDER_MODE_OUTLINED.()I";
			// Static int call with no arguments.
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBorderColor' and count(parameter)=0]"
	public unsafe int BorderColor {
		// Border color as a raw int, in the same form Java uses.
		[Register ("getBorderColor", "()I", "")]
		get {
			const string __id = "getBorderColor.()I";
			// Non-virtual, so the bound class's getBorderColor runs.
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setBorderColor", "(I)V", "")]
		set {
			const string __id = "setBorderColor.(I)V";
			// Stack buffer holding the single int argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBorderMode' and count(parameter)=0]"
	public unsafe global::DevExpress.Xamarin.Android.Editors.BorderMode BorderMode {
		// Java exposes the mode as an int.
		[Register ("getBorderMode", "()I", "")]
		get {
			const string __id = "getBorderMode.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			// The cast does no range check, so an int with no matching BorderMode member still
			// comes back as a BorderMode value.
			return (global::DevExpress.Xamarin.Android.Editors.BorderMode) __rm;
		}
		[Register ("setBorderMode", "(I)V", "")]
		set {
			const string __id = "setBorderMode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Sends the enum's underlying number; any value cast to BorderMode is accepted here,
			// and only Java decides what an unknown mode does.
			__args [0] = new JniArgumentValue ((int) value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBorderThickness' and count(parameter)=0]"
	public unsafe int BorderThickness {
		// Integer thickness with no unit; SetBorderThickness(value, unit) is the overload that
		// takes a unit.
		[Register ("getBorderThickness", "()I", "")]
		get {
			const string __id = "getBorderThickness.()I";
			// Non-virtual int read.
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setBorderThickness", "(I)V", "")]
		set {
			const string __id = "setBorderThickness.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Passes the int thickness straight through.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBottomLeftCornerRadius' and count(parameter)=0]"
	public unsafe float BottomLeftCornerRadius {
		// Float radius as Java stores it; SetBottomLeftCornerRadius(value, unit) takes a unit as
		// well.
		[Register ("getBottomLeftCornerRadius", "()F", "")]
		get {
			const string __id = "getBottomLeftCornerRadius.()F";
			// Single-precision read from the Java getter.
			float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		}
		[Register ("setBottomLeftCornerRadius", "(F)V", "")]
		set {
			const string __id = "setBottomLeftCornerRadius.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// The float goes to Java without conversion.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBottomRightCornerRadius' and count(parameter)=0]"
	public unsafe float BottomRightCornerRadius {
		// Same float radius bridge, for the bottom-right corner.
		[Register ("getBottomRightCornerRadius", "()F", "")]
		get {
			const string __id = "getBottomRightCornerRadius.()F";
			float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		}
		[Register ("setBottomRightCornerRadius", "(F)V", "")]
		set {
			const string __id = "setBottomRightCornerRadius.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Non-virtual call to the Java setter with one float argument.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBottomTextSize' and count(parameter)=0]"
	public unsafe float BottomTextSize {
		// Float size as Java reports it; the two-argument SetBottomTextSize expects the unit
		// first.
		[Register ("getBottomTextSize", "()F", "")]
		get {
			const string __id = "getBottomTextSize.()F";
			float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		}
		[Register ("setBottomTextSize", "(F)V", "")]
		set {
			const string __id = "setBottomTextSize.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Sends the size to the single-argument Java setter.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBottomTextTopIndent' and count(parameter)=0]"
	public unsafe int BottomTextTopIndent {
		// Integer indent; SetBottomTextTopIndent(value, unit) covers unit-based values.
		[Register ("getBottomTextTopIndent", "()I", "")]
		get {
			const string __id = "getBottomTextTopIndent.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setBottomTextTopIndent", "(I)V", "")]
		set {
			const string __id = "setBottomTextTopIndent.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Int passed through unchanged.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBottomTextTypeface' and count(parameter)=0]"
	public unsafe global::Android.Graphics.Typeface BottomTextTypeface {
		// Wraps the bottom text typeface returned by Java; null stays null.
		[Register ("getBottomTextTypeface", "()Landroid/graphics/Typeface;", "")]
		get {
			const string __id = "getBottomTextTypeface.()Landroid/graphics/Typeface;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setBottomTextTypeface", "(Landroid/graphics/Typeface;)V", "")]
		set {
			const string __id = "setBottomTextTypeface.(Landroid/graphics/Typeface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null typeface crosses as a zero handle.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Typeface wrapper reachable for the duration of the call.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBoxBackgroundColor' and count(parameter)=0]"
	public unsafe int BoxBackgroundColor {
		// Background color as a packed int.
		[Register ("getBoxBackgroundColor", "()I", "")]
		get {
			const string __id = "getBoxBackgroundColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setBoxBackgroundColor", "(I)V", "")]
		set {
			const string __id = "setBoxBackgroundColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// The int color goes through unchanged; SetBoxBackgroundColors passes a ColorStateList
			// instead.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBoxBackgroundDrawable' and count(parameter)=0]"
	public unsafe global::Android.Graphics.Drawables.Drawable BoxBackgroundDrawable {
		// Returns a wrapper around the Drawable Java holds, or null.
		[Register ("getBoxBackgroundDrawable", "()Landroid/graphics/drawable/Drawable;", "")]
		get {
			const string __id = "getBoxBackgroundDrawable.()Landroid/graphics/drawable/Drawable;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setBoxBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;)V", "")]
		set {
			const string __id = "setBoxBackgroundDrawable.(Landroid/graphics/drawable/Drawable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero handle for null; otherwise the drawable's existing handle is passed without
				// a new reference.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The drawable wrapper must outlive the JNI call, since only its handle was
				// passed.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBoxHeight' and count(parameter)=0]"
	public unsafe int BoxHeight {
		// Integer height as Java reports it; SetBoxHeight(value, unit) is the unit-aware overload.
		[Register ("getBoxHeight", "()I", "")]
		get {
			const string __id = "getBoxHeight.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setBoxHeight", "(I)V", "")]
		set {
			const string __id = "setBoxHeight.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Passes the int height to Java.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBoxPaddingBottom' and count(parameter)=0]"
	public unsafe int BoxPaddingBottom {
		// Integer padding; the padding getters and setters each cover one side.
		[Register ("getBoxPaddingBottom", "()I", "")]
		get {
			const string __id = "getBoxPaddingBottom.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setBoxPaddingBottom", "(I)V", "")]
		set {
			const string __id = "setBoxPaddingBottom.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Sends the bottom padding int to Java.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBoxPaddingEnd' and count(parameter)=0]"
	public unsafe int BoxPaddingEnd {
		// End-side padding read non-virtually.
		[Register ("getBoxPaddingEnd", "()I", "")]
		get {
			const string __id = "getBoxPaddingEnd.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setBoxPaddingEnd", "(I)V", "")]
		set {
			const string __id = "setBoxPaddingEnd.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// The end padding int is passed unchanged.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBoxPaddingStart' and count(parameter)=0]"
	public unsafe int BoxPaddingStart {
		// Start-side padding read non-virtually.
		[Register ("getBoxPaddingStart", "()I", "")]
		get {
			const string __id = "getBoxPaddingStart.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setBoxPaddingStart", "(I)V", "")]
		set {
			const string __id = "setBoxPaddingStart.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// The start padding int is passed unchanged.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBoxPaddingTop' and count(parameter)=0]"
	public unsafe int BoxPaddingTop {
		// Top padding read non-virtually.
		[Register ("getBoxPaddingTop", "()I", "")]
		get {
			const string __id = "getBoxPaddingTop.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setBoxPaddingTop", "(I)V", "")]
		set {
			const string __id = "setBoxPaddingTop.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// The top padding int is passed unchanged.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBoxRect' and count(parameter)=0]"
	public unsafe global::Android.Graphics.Rect BoxRect {
		// Read-only here: no setter is bound for the box rectangle.
		[Register ("getBoxRect", "()Landroid/graphics/Rect;", "")]
		get {
			const string __id = "getBoxRect.()Landroid/graphics/Rect;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the Rect that Java returns; TransferLocalRef releases the local reference once
			// the wrapper is found or made.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getCORNER_MODE_CUT' and count(parameter)=0]"
	public static unsafe int CORNER_MODE_CUT {
		// Static value fetched from Java on each read, like the border mode values.
		[Register ("getCORNER_MODE_CUT", "()I", "")]
		get {
			const string __id = "getCORNER_MODE_CUT.()I";
			// Static call on the class; no instance or arguments.
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getCORNER_MODE_ROUND' and count(parameter)=0]"
	public static unsafe int CORNER_MODE_ROUND {
		// Same pattern for the round corner value.
		[Register ("getCORNER_MODE_ROUND", "()I", "")]
		get {
			const string __id = "getCORNER_MODE_ROUND.()I";
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}
	}

	/// <summary>
	/// Handler for getCharacterCasing, used because the property is abstract and Java must be able
	/// to reach subclass implementations.
	/// </summary>
	static Delegate GetGetCharacterCasingHandler ()
	{
		if (cb_getCharacterCasing == null)
			cb_getCharacterCasing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharacterCasing);
		return cb_getCharacterCasing;
	}

	static IntPtr n_GetCharacterCasing (IntPtr jnienv, IntPtr native__this)
	{
		// Managed peer for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a new local reference to the casing object the override produced, or zero for
		// null.
		return JNIEnv.ToLocalJniHandle (__this.CharacterCasing);
	}

	/// <summary>
	/// Separate handler for the setter, with its own cached delegate, since Java sees getter and
	/// setter as distinct methods.
	/// </summary>
	static Delegate GetSetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_Handler ()
	{
		if (cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ == null)
			cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_);
		return cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
	}

	static void n_SetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
	{
		// Peer lookup without ownership transfer.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The incoming casing object is looked up without taking ownership; a Java null becomes
		// null, so an override's setter can receive null despite the non-nullable property type.
		global::DevExpress.Xamarin.Android.Editors.DXCharacterCasing? value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DXCharacterCasing> (native_value, JniHandleOwnership.DoNotTransfer);
		// Assigning through the abstract property runs the subclass's setter.
		__this.CharacterCasing = value;
	}

	/// <summary>
	/// Abstract, so every concrete subclass supplies both accessors, and Java calls to the getter
	/// and setter reach them through the two handlers above.
	/// </summary>
	public abstract global::DevExpress.Xamarin.Android.Editors.DXCharacterCasing CharacterCasing {
		[Register ("getCharacterCasing", "()Lcom/devexpress/editors/DXCharacterCasing;", "GetGetCharacterCasingHandler")]
		get;
		[Register ("setCharacterCasing", "(Lcom/devexpress/editors/DXCharacterCasing;)V", "GetSetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_Handler")]
		set;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getCharacterCounterStartIndent' and count(parameter)=0]"
	public unsafe int CharacterCounterStartIndent {
		// Integer indent; SetCharacterCounterStartIndent(value, unit) takes a float and a unit.
		[Register ("getCharacterCounterStartIndent", "()I", "")]
		get {
			const string __id = "getCharacterCounterStartIndent.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setCharacterCounterStartIndent", "(I)V", "")]
		set {
			const string __id = "setCharacterCounterStartIndent.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// The int passes through as is.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getClearIcon' and count(parameter)=0]"
	public unsafe global::Android.Graphics.Drawables.Drawable ClearIcon {
		// Returns the clear icon drawable Java holds, wrapped.
		[Register ("getClearIcon", "()Landroid/graphics/drawable/Drawable;", "")]
		get {
			const string __id = "getClearIcon.()Landroid/graphics/drawable/Drawable;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setClearIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
		set {
			const string __id = "setClearIcon.(Landroid/graphics/drawable/Drawable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero handle when clearing the icon with null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the drawable wrapper alive across the call.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getClearIconColor' and count(parameter)=0]"
	public unsafe int ClearIconColor {
		// Clear icon tint as a raw int.
		[Register ("getClearIconColor", "()I", "")]
		get {
			const string __id = "getClearIconColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setClearIconColor", "(I)V", "")]
		set {
			const string __id = "setClearIconColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Passes the int color unchanged.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getClearIconVisibility' and count(parameter)=0]"
	public unsafe global::DevExpress.Xamarin.Android.Editors.IconVisibility ClearIconVisibility {
		// Visibility is an int on the Java side; compare with the ICON_VISIBILITY_MODE_ static
		// getters.
		[Register ("getClearIconVisibility", "()I", "")]
		get {
			const string __id = "getClearIconVisibility.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			// Unchecked cast of the int to IconVisibility.
			return (global::DevExpress.Xamarin.Android.Editors.IconVisibility) __rm;
		}
		[Register ("setClearIconVisibility", "(I)V", "")]
		set {
			const string __id = "setClearIconVisibility.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The enum's underlying int is what Java receives.
			__args [0] = new JniArgumentValue ((int) value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getContainsFocus' and count(parameter)=0]"
	public unsafe bool ContainsFocus {
		// Read-only: focus containment is reported by Java and cannot be set through this
		// property.
		[Register ("getContainsFocus", "()Z", "")]
		get {
			const string __id = "getContainsFocus.()Z";
			// Non-virtual boolean read.
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getContainsFocusChangeListener' and count(parameter)=0]"
	public unsafe global::Android.Views.View.IOnFocusChangeListener? ContainsFocusChangeListener {
		// Returns the listener Java currently holds; for a managed listener, the same managed
		// object comes back.
		[Register ("getContainsFocusChangeListener", "()Landroid/view/View$OnFocusChangeListener;", "")]
		get {
			const string __id = "getContainsFocusChangeListener.()Landroid/view/View$OnFocusChangeListener;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnFocusChangeListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setContainsFocusChangeListener", "(Landroid/view/View$OnFocusChangeListener;)V", "")]
		set {
			const string __id = "setContainsFocusChangeListener.(Landroid/view/View$OnFocusChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as Java null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The listener wrapper stays reachable at least until the setter returns; after
				// that the Java field's reference keeps the Java side alive.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getCornerMode' and count(parameter)=0]"
	public unsafe global::DevExpress.Xamarin.Android.Editors.CornerMode CornerMode {
		// Corner mode travels as an int.
		[Register ("getCornerMode", "()I", "")]
		get {
			const string __id = "getCornerMode.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			// Unchecked cast: an unknown int still yields a CornerMode value.
			return (global::DevExpress.Xamarin.Android.Editors.CornerMode) __rm;
		}
		[Register ("setCornerMode", "(I)V", "")]
		set {
			const string __id = "setCornerMode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Underlying enum value is what reaches Java.
			__args [0] = new JniArgumentValue ((int) value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getDisabledAffixColor' and count(parameter)=0]"
	public unsafe int DisabledAffixColor {
		// Affix color used in the disabled state, as a raw int; SetAffixColors sets colors per
		// state through a ColorStateList instead.
		[Register ("getDisabledAffixColor", "()I", "")]
		get {
			const string __id = "getDisabledAffixColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setDisabledAffixColor", "(I)V", "")]
		set {
			const string __id = "setDisabledAffixColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Passes the int straight to Java.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getDisabledBorderColor' and count(parameter)=0]"
	public unsafe int DisabledBorderColor {
		// Border color for the disabled state.
		[Register ("getDisabledBorderColor", "()I", "")]
		get {
			const string __id = "getDisabledBorderColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setDisabledBorderColor", "(I)V", "")]
		set {
			const string __id = "setDisabledBorderColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Int pass-through to the Java setter.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getDisabledBorderThickness' and count(parameter)=0]"
	public unsafe int DisabledBorderThickness {
		// Integer disabled thickness; SetDisabledBorderThickness(value, unit) is the unit-aware
		// overload.
		[Register ("getDisabledBorderThickness", "()I", "")]
		get {
			const string __id = "getDisabledBorderThickness.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setDisabledBorderThickness", "(I)V", "")]
		set {
			const string __id = "setDisabledBorderThickness.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Int pass-through.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getDisabledBoxBackgroundColor' and count(parameter)=0]"
	public unsafe int DisabledBoxBackgroundColor {
		// Disabled background color as an int.
		[Register ("getDisabledBoxBackgroundColor", "()I", "")]
		get {
			const string __id = "getDisabledBoxBackgroundColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setDisabledBoxBackgroundColor", "(I)V", "")]
		set {
			const string __id = "setDisabledBoxBackgroundColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getDisabledClearIconColor' and count(parameter)=0]"
	public unsafe int DisabledClearIconColor {
		// Disabled clear-icon tint; UpdateIconTintList also takes a normal and a disabled color
		// pair.
		[Register ("getDisabledClearIconColor", "()I", "")]
		get {
			const string __id = "getDisabledClearIconColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setDisabledClearIconColor", "(I)V", "")]
		set {
			const string __id = "setDisabledClearIconColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getDisabledEndIconColor' and count(parameter)=0]"
	public unsafe int DisabledEndIconColor {
		// Disabled end-icon tint as an int.
		[Register ("getDisabledEndIconColor", "()I", "")]
		get {
			const string __id = "getDisabledEndIconColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setDisabledEndIconColor", "(I)V", "")]
		set {
			const string __id = "setDisabledEndIconColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getDisabledErrorIconColor' and count(parameter)=0]"
	public unsafe int DisabledErrorIconColor {
		// Disabled error-icon tint as an int.
		[Register ("getDisabledErrorIconColor", "()I", "")]
		get {
			const string __id = "getDisabledErrorIconColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setDisabledErrorIconColor", "(I)V", "")]
		set {
			const string __id = "setDisabledErrorIconColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getDisabledHelpTextColor' and count(parameter)=0]"
	public unsafe int DisabledHelpTextColor {
		// Disabled help text color as an int.
		[Register ("getDisabledHelpTextColor", "()I", "")]
		get {
			const string __id = "getDisabledHelpTextColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setDisabledHelpTextColor", "(I)V", "")]
		set {
			const string __id = "setDisabledHelpTextColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getDisabledLabelColor' and count(parameter)=0]"
	public unsafe int DisabledLabelColor {
		// Disabled label color as an int.
		[Register ("getDisabledLabelColor", "()I", "")]
		get {
			const string __id = "getDisabledLabelColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setDisabledLabelColor", "(I)V", "")]
		set {
			const string __id = "setDisabledLabelColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getDisabledStartIconColor' and count(parameter)=0]"
	public unsafe int DisabledStartIconColor {
		// Disabled start-icon tint as an int.
		[Register ("getDisabledStartIconColor", "()I", "")]
		get {
			const string __id = "getDisabledStartIconColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setDisabledStartIconColor", "(I)V", "")]
		set {
			const string __id = "setDisabledStartIconColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getDisabledTextColor' and count(parameter)=0]"
	public unsafe int DisabledTextColor {
		// Disabled text color as an int.
		[Register ("getDisabledTextColor", "()I", "")]
		get {
			const string __id = "getDisabledTextColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setDisabledTextColor", "(I)V", "")]
		set {
			const string __id = "setDisabledTextColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Non-virtual void call with the one int argument.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Handler for getDisplayText, which subclasses must implement.
	/// </summary>
	static Delegate GetGetDisplayTextHandler ()
	{
		if (cb_getDisplayText == null)
			cb_getDisplayText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayText);
		return cb_getDisplayText;
	}

	static IntPtr n_GetDisplayText (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Sends the subclass's display text back to Java as a local reference, or zero for null.
		return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.DisplayTextFormatted);
	}

	/// <summary>
	/// Abstract getter: each subclass decides what text is displayed, and Java reads it through
	/// n_GetDisplayText.
	/// </summary>
	public abstract global::Java.Lang.ICharSequence DisplayTextFormatted {
		[Register ("getDisplayText", "()Ljava/lang/CharSequence;", "GetGetDisplayTextHandler")]
		get;
	}

	public string DisplayText {
		// String form of the abstract display text; a null sequence gives null, and spans are
		// dropped.
		get { return DisplayTextFormatted?.ToString (); }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getEditorGestureListener' and count(parameter)=0]"
	public unsafe global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener EditorGestureListener {
		// Returns the gesture listener Java holds, or null.
		[Register ("getEditorGestureListener", "()Lcom/devexpress/editors/EditorGestureListener;", "")]
		get {
			const string __id = "getEditorGestureListener.()Lcom/devexpress/editors/EditorGestureListener;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setEditorGestureListener", "(Lcom/devexpress/editors/EditorGestureListener;)V", "")]
		set {
			const string __id = "setEditorGestureListener.(Lcom/devexpress/editors/EditorGestureListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null clears the listener by sending Java null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper reachable while Java receives it.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getEllipsize' and count(parameter)=0]"
	public unsafe global::Android.Text.TextUtils.TruncateAt Ellipsize {
		// TruncateAt is a Java enum object, not an int, so it crosses as an object reference.
		[Register ("getEllipsize", "()Landroid/text/TextUtils$TruncateAt;", "")]
		get {
			const string __id = "getEllipsize.()Landroid/text/TextUtils$TruncateAt;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Maps the Java enum instance back to its managed wrapper; null means no ellipsizing
			// is set on the Java side.
			return global::Java.Lang.Object.GetObject<global::Android.Text.TextUtils.TruncateAt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setEllipsize", "(Landroid/text/TextUtils$TruncateAt;)V", "")]
		set {
			const string __id = "setEllipsize.(Landroid/text/TextUtils$TruncateAt;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero handle for null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getEndIcon' and count(parameter)=0]"
	public unsafe global::Android.Graphics.Drawables.Drawable EndIcon {
		// End icon drawable as held by Java.
		[Register ("getEndIcon", "()Landroid/graphics/drawable/Drawable;", "")]
		get {
			const string __id = "getEndIcon.()Landroid/graphics/drawable/Drawable;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setEndIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
		set {
			const string __id = "setEndIcon.(Landroid/graphics/drawable/Drawable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as a zero handle.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getEndIconColor' and count(parameter)=0]"
	public unsafe int EndIconColor {
		// End icon tint as a raw int.
		[Register ("getEndIconColor", "()I", "")]
		get {
			const string __id = "getEndIconColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setEndIconColor", "(I)V", "")]
		set {
			const string __id = "setEndIconColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getEndIconVerticalGravity' and count(parameter)=0]"
	public unsafe global::Android.Views.GravityFlags EndIconVerticalGravity {
		// Gravity travels as an int and comes back as GravityFlags.
		[Register ("getEndIconVerticalGravity", "()I", "")]
		get {
			const string __id = "getEndIconVerticalGravity.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			// GravityFlags is a flags enum, so combined bits such as Top with CenterHorizontal
			// round-trip intact.
			return (global::Android.Views.GravityFlags) __rm;
		}
		[Register ("setEndIconVerticalGravity", "(I)V", "")]
		set {
			const string __id = "setEndIconVerticalGravity.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The OR'ed flag bits are sent as a single int.
			__args [0] = new JniArgumentValue ((int) value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='isEndIconVisible' and count(parameter)=0]"
	public unsafe bool EndIconVisible {
		// The Java is-prefixed boolean getter maps onto a plain bool property.
		[Register ("isEndIconVisible", "()Z", "")]
		get {
			const string __id = "isEndIconVisible.()Z";
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		[Register ("setEndIconVisible", "(Z)V", "")]
		set {
			const string __id = "setEndIconVisible.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Boolean flag sent to setEndIconVisible.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getErrorColor' and count(parameter)=0]"
	public unsafe int ErrorColor {
		// Error color as a raw int.
		[Register ("getErrorColor", "()I", "")]
		get {
			const string __id = "getErrorColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setErrorColor", "(I)V", "")]
		set {
			const string __id = "setErrorColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Int pass-through.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getErrorIcon' and count(parameter)=0]"
	public unsafe global::Android.Graphics.Drawables.Drawable ErrorIcon {
		// Error icon drawable, or null.
		[Register ("getErrorIcon", "()Landroid/graphics/drawable/Drawable;", "")]
		get {
			const string __id = "getErrorIcon.()Landroid/graphics/drawable/Drawable;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setErrorIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
		set {
			const string __id = "setErrorIcon.(Landroid/graphics/drawable/Drawable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero handle for null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getErrorIconColor' and count(parameter)=0]"
	public unsafe int ErrorIconColor {
		// Error icon tint as an int.
		[Register ("getErrorIconColor", "()I", "")]
		get {
			const string __id = "getErrorIconColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setErrorIconColor", "(I)V", "")]
		set {
			const string __id = "setErrorIconColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='isErrorIconVisible' and count(parameter)=0]"
	public unsafe bool ErrorIconVisible {
		// Boolean read through the is-prefixed Java getter.
		[Register ("isErrorIconVisible", "()Z", "")]
		get {
			const string __id = "isErrorIconVisible.()Z";
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		[Register ("setErrorIconVisible", "(Z)V", "")]
		set {
			const string __id = "setErrorIconVisible.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Boolean pass-through.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getErrorText' and count(parameter)=0]"
	public unsafe global::Java.Lang.ICharSequence ErrorTextFormatted {
		// Error text as a CharSequence, so spans set from Java are preserved.
		[Register ("getErrorText", "()Ljava/lang/CharSequence;", "")]
		get {
			const string __id = "getErrorText.()Ljava/lang/CharSequence;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// A Java null comes back as null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setErrorText", "(Ljava/lang/CharSequence;)V", "")]
		set {
			const string __id = "setErrorText.(Ljava/lang/CharSequence;)V";
			// Converts the managed sequence into a new local reference, or zero for null; unlike
			// the wrapper-handle setters, this creates a reference the setter must delete itself.
			var native_value = CharSequence.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes that local reference once Java has the value; without it, repeated calls
				// would pile up local references.
				JNIEnv.DeleteLocalRef (native_value);
				// Keeps the managed sequence alive until the call is done.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public string ErrorText {
		// Flattens the error text to a string; null stays null.
		get { return ErrorTextFormatted?.ToString (); }
		// Wraps a .NET string in a temporary Java string for the call and disposes the wrapper
		// right after; null is passed to Java as null.
		set { using (var value_jls = value == null ? null : new Java.Lang.String (value)) ErrorTextFormatted = value_jls; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getFocusedBorderColor' and count(parameter)=0]"
	public unsafe int FocusedBorderColor {
		// Focused border color as a raw int.
		[Register ("getFocusedBorderColor", "()I", "")]
		get {
			const string __id = "getFocusedBorderColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setFocusedBorderColor", "(I)V", "")]
		set {
			const string __id = "setFocusedBorderColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getFocusedBorderThickness' and count(parameter)=0]"
	public unsafe int FocusedBorderThickness {
		// Integer thickness for the focused state; SetFocusedBorderThickness(value, unit) takes a
		// unit.
		[Register ("getFocusedBorderThickness", "()I", "")]
		get {
			const string __id = "getFocusedBorderThickness.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setFocusedBorderThickness", "(I)V", "")]
		set {
			const string __id = "setFocusedBorderThickness.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getFocusedLabelColor' and count(parameter)=0]"
	public unsafe int FocusedLabelColor {
		// Focused label color as an int.
		[Register ("getFocusedLabelColor", "()I", "")]
		get {
			const string __id = "getFocusedLabelColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setFocusedLabelColor", "(I)V", "")]
		set {
			const string __id = "setFocusedLabelColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getHasError' and count(parameter)=0]"
	public unsafe bool HasError {
		// Plain boolean pass-through for the error state, independent of ErrorText at this level.
		[Register ("getHasError", "()Z", "")]
		get {
			const string __id = "getHasError.()Z";
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		[Register ("setHasError", "(Z)V", "")]
		set {
			const string __id = "setHasError.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Boolean sent to setHasError.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Handler for getHasValue, needed because HasValue is abstract.
	/// </summary>
	static Delegate GetGetHasValueHandler ()
	{
		if (cb_getHasValue == null)
			cb_getHasValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetHasValue);
		return cb_getHasValue;
	}

	static bool n_GetHasValue (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The subclass's answer goes straight back to Java.
		return __this.HasValue;
	}

	/// <summary>
	/// Protected and abstract: only subclasses implement it, and Java reaches it through
	/// n_GetHasValue.
	/// </summary>
	protected abstract bool HasValue {
		[Register ("getHasValue", "()Z", "GetGetHasValueHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getHelpText' and count(parameter)=0]"
	public unsafe global::Java.Lang.ICharSequence HelpTextFormatted {
		// Help text as a CharSequence, spans kept.
		[Register ("getHelpText", "()Ljava/lang/CharSequence;", "")]
		get {
			const string __id = "getHelpText.()Ljava/lang/CharSequence;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setHelpText", "(Ljava/lang/CharSequence;)V", "")]
		set {
			const string __id = "setHelpText.(Ljava/lang/CharSequence;)V";
			// New local reference for the sequence, zero for null; deleted in finally.
			var native_value = CharSequence.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary local reference.
				JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public string HelpText {
		// Plain-string help text; null in, null out.
		get { return HelpTextFormatted?.ToString (); }
		// Temporary Java string, disposed after the setter returns; null passes through as null.
		set { using (var value_jls = value == null ? null : new Java.Lang.String (value)) HelpTextFormatted = value_jls; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getHelpTextColor' and count(parameter)=0]"
	public unsafe int HelpTextColor {
		// Help text color as an int; SetHelpTextColors takes a ColorStateList.
		[Register ("getHelpTextColor", "()I", "")]
		get {
			const string __id = "getHelpTextColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setHelpTextColor", "(I)V", "")]
		set {
			const string __id = "setHelpTextColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getICON_VISIBILITY_MODE_ALWAYS' and count(parameter)=0]"
	public static unsafe int ICON_VISIBILITY_MODE_ALWAYS {
		// Static value read from Java on each access; compare it with the int form of
		// IconVisibility.
		[Register ("getICON_VISIBILITY_MODE_ALWAYS", "()I", "")]
		get {
			const string __id = "getICON_VISIBILITY_MODE_ALWAYS.()I";
			// Static call, no instance.
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getICON_VISIBILITY_MODE_AUTO' and count(parameter)=0]"
	public static unsafe int ICON_VISIBILITY_MODE_AUTO {
		// Another static visibility value fetched from Java each time.
		[Register ("getICON_VISIBILITY_MODE_AUTO", "()I", "")]
		get {
			const string __id = "getICON_VISIBILITY_MODE_AUTO.()I";
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getICON_VISIBILITY_MODE_NEVER' and count(parameter)=0]"
	public static unsafe int ICON_VISIBILITY_MODE_NEVER {
		// Third static visibility value, fetched from Java on each access.
		[Register ("getICON_VISIBILITY_MODE_NEVER", "()I", "")]
		get {
			const string __id = "getICON_VISIBILITY_MODE_NEVER.()I";
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getIconAlignment' and count(parameter)=0]"
	public unsafe global::DevExpress.Xamarin.Android.Editors.DXVerticalAlignment IconAlignment {
		// Alignment is a Java object type, not an int, so it crosses as a reference.
		[Register ("getIconAlignment", "()Lcom/devexpress/editors/DXVerticalAlignment;", "")]
		get {
			const string __id = "getIconAlignment.()Lcom/devexpress/editors/DXVerticalAlignment;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wrapper for the alignment object, or null.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DXVerticalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setIconAlignment", "(Lcom/devexpress/editors/DXVerticalAlignment;)V", "")]
		set {
			const string __id = "setIconAlignment.(Lcom/devexpress/editors/DXVerticalAlignment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero handle for null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getIconIndent' and count(parameter)=0]"
	public unsafe int IconIndent {
		// Integer indent; SetIconIndent(value, unit) takes a float and a unit.
		[Register ("getIconIndent", "()I", "")]
		get {
			const string __id = "getIconIndent.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setIconIndent", "(I)V", "")]
		set {
			const string __id = "setIconIndent.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getIconSpacing' and count(parameter)=0]"
	public unsafe int IconSpacing {
		// Integer spacing; SetIconSpacing(value, unit) takes a unit.
		[Register ("getIconSpacing", "()I", "")]
		get {
			const string __id = "getIconSpacing.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setIconSpacing", "(I)V", "")]
		set {
			const string __id = "setIconSpacing.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getImeActionId' and count(parameter)=0]"
	public unsafe int ImeActionId {
		// Read-only: no setter is bound for the action ID.
		[Register ("getImeActionId", "()I", "")]
		get {
			const string __id = "getImeActionId.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getImeActionLabel' and count(parameter)=0]"
	public unsafe global::Java.Lang.ICharSequence ImeActionLabelFormatted {
		// Read-only CharSequence label.
		[Register ("getImeActionLabel", "()Ljava/lang/CharSequence;", "")]
		get {
			const string __id = "getImeActionLabel.()Ljava/lang/CharSequence;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public string ImeActionLabel {
		// String form of the action label; null stays null.
		get { return ImeActionLabelFormatted?.ToString (); }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getImeActionOptions' and count(parameter)=0]"
	public unsafe global::Android.Views.InputMethods.ImeAction ImeActionOptions {
		// Options are an int on the Java side and surface as ImeAction.
		[Register ("getImeActionOptions", "()I", "")]
		get {
			const string __id = "getImeActionOptions.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			// Unchecked cast; flag combinations keep their bits.
			return (global::Android.Views.InputMethods.ImeAction) __rm;
		}
		[Register ("setImeActionOptions", "(I)V", "")]
		set {
			const string __id = "setImeActionOptions.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The enum's int value is sent as is.
			__args [0] = new JniArgumentValue ((int) value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getInputType' and count(parameter)=0]"
	public unsafe global::Android.Text.InputTypes InputType {
		// Input type bits as Java uses them.
		[Register ("getInputType", "()I", "")]
		get {
			const string __id = "getInputType.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			// InputTypes is a flags enum, so class and variation bits round-trip unchanged; for
			// example, ClassText OR'ed with TextVariationPassword comes back as that same
			// combination.
			return (global::Android.Text.InputTypes) __rm;
		}
		[Register ("setInputType", "(I)V", "")]
		set {
			const string __id = "setInputType.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((int) value);
			// Sends the combined flag bits as one int.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Handler for getInternalEditor, which subclasses must implement.
	/// </summary>
	static Delegate GetGetInternalEditorHandler ()
	{
		if (cb_getInternalEditor == null)
			cb_getInternalEditor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInternalEditor);
		return cb_getInternalEditor;
	}

	static IntPtr n_GetInternalEditor (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the subclass's TextView to Java as a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.InternalEditor);
	}

	/// <summary>
	/// Abstract: each subclass supplies the TextView it edits through, and Java asks for it via
	/// n_GetInternalEditor.
	/// </summary>
	public abstract global::Android.Widget.TextView InternalEditor {
		[Register ("getInternalEditor", "()Landroid/widget/TextView;", "GetGetInternalEditorHandler")]
		get;
	}

	/// <summary>
	/// Handler for isMultilineEdit, so a managed override can answer Java.
	/// </summary>
	static Delegate GetIsMultilineEditHandler ()
	{
		if (cb_isMultilineEdit == null)
			cb_isMultilineEdit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMultilineEdit);
		return cb_isMultilineEdit;
	}

	static bool n_IsMultilineEdit (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Calls the virtual property, so the managed override's answer goes back to Java.
		return __this.IsMultilineEdit;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='isMultilineEdit' and count(parameter)=0]"
	protected virtual unsafe bool IsMultilineEdit {
		[Register ("isMultilineEdit", "()Z", "GetIsMultilineEditHandler")]
		get {
			const string __id = "isMultilineEdit.()Z";
			// Virtual boolean call; a base call from an override reaches the Java implementation.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='isRefreshSuspended' and count(parameter)=0]"
	protected unsafe bool IsRefreshSuspended {
		// Protected and read-only, with no handler, so it is a non-virtual query of Java state.
		[Register ("isRefreshSuspended", "()Z", "")]
		get {
			const string __id = "isRefreshSuspended.()Z";
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getLabelColor' and count(parameter)=0]"
	public unsafe int LabelColor {
		// Label color as an int; SetLabelColors passes a ColorStateList.
		[Register ("getLabelColor", "()I", "")]
		get {
			const string __id = "getLabelColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setLabelColor", "(I)V", "")]
		set {
			const string __id = "setLabelColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='isLabelFloating' and count(parameter)=0]"
	public unsafe bool LabelFloating {
		// Boolean read through the is-prefixed getter.
		[Register ("isLabelFloating", "()Z", "")]
		get {
			const string __id = "isLabelFloating.()Z";
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		[Register ("setLabelFloating", "(Z)V", "")]
		set {
			const string __id = "setLabelFloating.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Boolean sent to setLabelFloating.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getLabelText' and count(parameter)=0]"
	public unsafe global::Java.Lang.ICharSequence LabelTextFormatted {
		// Label text as a CharSequence.
		[Register ("getLabelText", "()Ljava/lang/CharSequence;", "")]
		get {
			const string __id = "getLabelText.()Ljava/lang/CharSequence;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setLabelText", "(Ljava/lang/CharSequence;)V", "")]
		set {
			const string __id = "setLabelText.(Ljava/lang/CharSequence;)V";
			// Temporary local reference, deleted in finally.
			var native_value = CharSequence.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public string LabelText {
		// String form of the label text; null preserved.
		get { return LabelTextFormatted?.ToString (); }
		// Wraps the string in a disposable Java string for the duration of the call.
		set { using (var value_jls = value == null ? null : new Java.Lang.String (value)) LabelTextFormatted = value_jls; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getLabelTextSize' and count(parameter)=0]"
	public unsafe float LabelTextSize {
		// Float size; SetLabelTextSize takes the unit first.
		[Register ("getLabelTextSize", "()F", "")]
		get {
			const string __id = "getLabelTextSize.()F";
			float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		}
		[Register ("setLabelTextSize", "(F)V", "")]
		set {
			const string __id = "setLabelTextSize.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Float pass-through.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getLabelTypeface' and count(parameter)=0]"
	public unsafe global::Android.Graphics.Typeface LabelTypeface {
		// Label typeface wrapper, or null.
		[Register ("getLabelTypeface", "()Landroid/graphics/Typeface;", "")]
		get {
			const string __id = "getLabelTypeface.()Landroid/graphics/Typeface;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setLabelTypeface", "(Landroid/graphics/Typeface;)V", "")]
		set {
			const string __id = "setLabelTypeface.(Landroid/graphics/Typeface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero handle for null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getLayout' and count(parameter)=0]"
	protected unsafe global::Com.Devexpress.Editors.Layout2.Layout Layout {
		// Protected access to the layout object Java uses.
		[Register ("getLayout", "()Lcom/devexpress/editors/layout2/Layout;", "")]
		get {
			const string __id = "getLayout.()Lcom/devexpress/editors/layout2/Layout;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned layout object, or null.
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout2.Layout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setLayout", "(Lcom/devexpress/editors/layout2/Layout;)V", "")]
		set {
			const string __id = "setLayout.(Lcom/devexpress/editors/layout2/Layout;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null layout is sent as Java null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the layout wrapper alive until Java has it.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Handler for getLocale, so subclasses can supply the locale Java uses.
	/// </summary>
	static Delegate GetGetLocaleHandler ()
	{
		if (cb_getLocale == null)
			cb_getLocale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocale);
		return cb_getLocale;
	}

	static IntPtr n_GetLocale (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the override's Locale as a local reference, zero for null.
		return JNIEnv.ToLocalJniHandle (__this.Locale);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getLocale' and count(parameter)=0]"
	protected virtual unsafe global::Java.Util.Locale Locale {
		[Register ("getLocale", "()Ljava/util/Locale;", "GetGetLocaleHandler")]
		get {
			const string __id = "getLocale.()Ljava/util/Locale;";
			// Virtual call, following the same dispatch rule as the other overridable getters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getMinBoxHeight' and count(parameter)=0]"
	public unsafe int MinBoxHeight {
		// Integer minimum height; SetMinBoxHeight(value, unit) takes a unit.
		[Register ("getMinBoxHeight", "()I", "")]
		get {
			const string __id = "getMinBoxHeight.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setMinBoxHeight", "(I)V", "")]
		set {
			const string __id = "setMinBoxHeight.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getMinBoxWidth' and count(parameter)=0]"
	public unsafe int MinBoxWidth {
		// Integer minimum width; SetMinBoxWidth(value, unit) takes a unit.
		[Register ("getMinBoxWidth", "()I", "")]
		get {
			const string __id = "getMinBoxWidth.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setMinBoxWidth", "(I)V", "")]
		set {
			const string __id = "setMinBoxWidth.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getOnEditActionListener' and count(parameter)=0]"
	public unsafe global::DevExpress.Xamarin.Android.Editors.IOnEditActionListener OnEditActionListener {
		// The EditAction event installs its own implementor in this slot. Assigning the property
		// replaces that implementor, after which existing EditAction handlers stop receiving
		// calls, since the event keeps adding handlers to the implementor it already has.
		[Register ("getOnEditActionListener", "()Lcom/devexpress/editors/OnEditActionListener;", "")]
		get {
			const string __id = "getOnEditActionListener.()Lcom/devexpress/editors/OnEditActionListener;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IOnEditActionListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setOnEditActionListener", "(Lcom/devexpress/editors/OnEditActionListener;)V", "")]
		set {
			const string __id = "setOnEditActionListener.(Lcom/devexpress/editors/OnEditActionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null removes the listener on the Java side by passing Java null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getPlaceholder' and count(parameter)=0]"
	public unsafe global::Java.Lang.ICharSequence PlaceholderFormatted {
		// Placeholder as a CharSequence.
		[Register ("getPlaceholder", "()Ljava/lang/CharSequence;", "")]
		get {
			const string __id = "getPlaceholder.()Ljava/lang/CharSequence;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setPlaceholder", "(Ljava/lang/CharSequence;)V", "")]
		set {
			const string __id = "setPlaceholder.(Ljava/lang/CharSequence;)V";
			// New local reference for the sequence, zero for null.
			var native_value = CharSequence.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Released once the Java setter returns.
				JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public string Placeholder {
		// String form of the placeholder; differs from ActualPlaceholder, which comes from the
		// overridable getter.
		get { return PlaceholderFormatted?.ToString (); }
		// Temporary Java string disposed after the call.
		set { using (var value_jls = value == null ? null : new Java.Lang.String (value)) PlaceholderFormatted = value_jls; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getPlaceholderColor' and count(parameter)=0]"
	public unsafe int PlaceholderColor {
		// Placeholder color as an int.
		[Register ("getPlaceholderColor", "()I", "")]
		get {
			const string __id = "getPlaceholderColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setPlaceholderColor", "(I)V", "")]
		set {
			const string __id = "setPlaceholderColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getPrefix' and count(parameter)=0]"
	public unsafe global::Java.Lang.ICharSequence PrefixFormatted {
		// Prefix as a CharSequence; ActualPrefixFormatted is the separate overridable getter.
		[Register ("getPrefix", "()Ljava/lang/CharSequence;", "")]
		get {
			const string __id = "getPrefix.()Ljava/lang/CharSequence;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setPrefix", "(Ljava/lang/CharSequence;)V", "")]
		set {
			const string __id = "setPrefix.(Ljava/lang/CharSequence;)V";
			// Temporary local reference for the prefix.
			var native_value = CharSequence.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public string Prefix {
		// String form of the prefix; null preserved.
		get { return PrefixFormatted?.ToString (); }
		// Temporary Java string disposed after the setter returns.
		set { using (var value_jls = value == null ? null : new Java.Lang.String (value)) PrefixFormatted = value_jls; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='isReadOnly' and count(parameter)=0]"
	public unsafe bool ReadOnly {
		// Boolean read through isReadOnly.
		[Register ("isReadOnly", "()Z", "")]
		get {
			const string __id = "isReadOnly.()Z";
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		[Register ("setReadOnly", "(Z)V", "")]
		set {
			const string __id = "setReadOnly.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Boolean sent to setReadOnly; OnReadOnlyChanged is the overridable hook Java may
			// call.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getReserveBottomTextLine' and count(parameter)=0]"
	public unsafe bool ReserveBottomTextLine {
		// Boolean flag about reserving space for the bottom text line.
		[Register ("getReserveBottomTextLine", "()Z", "")]
		get {
			const string __id = "getReserveBottomTextLine.()Z";
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		[Register ("setReserveBottomTextLine", "(Z)V", "")]
		set {
			const string __id = "setReserveBottomTextLine.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getStartIcon' and count(parameter)=0]"
	public unsafe global::Android.Graphics.Drawables.Drawable StartIcon {
		// Start icon drawable, or null.
		[Register ("getStartIcon", "()Landroid/graphics/drawable/Drawable;", "")]
		get {
			const string __id = "getStartIcon.()Landroid/graphics/drawable/Drawable;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setStartIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
		set {
			const string __id = "setStartIcon.(Landroid/graphics/drawable/Drawable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero handle for null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getStartIconColor' and count(parameter)=0]"
	public unsafe int StartIconColor {
		// Start icon tint as an int.
		[Register ("getStartIconColor", "()I", "")]
		get {
			const string __id = "getStartIconColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setStartIconColor", "(I)V", "")]
		set {
			const string __id = "setStartIconColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getStartIconVerticalGravity' and count(parameter)=0]"
	public unsafe global::Android.Views.GravityFlags StartIconVerticalGravity {
		// Gravity flags travel as an int.
		[Register ("getStartIconVerticalGravity", "()I", "")]
		get {
			const string __id = "getStartIconVerticalGravity.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			// Unchecked cast to GravityFlags; combined bits are kept.
			return (global::Android.Views.GravityFlags) __rm;
		}
		[Register ("setStartIconVerticalGravity", "(I)V", "")]
		set {
			const string __id = "setStartIconVerticalGravity.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((int) value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='isStartIconVisible' and count(parameter)=0]"
	public unsafe bool StartIconVisible {
		// Boolean read via isStartIconVisible.
		[Register ("isStartIconVisible", "()Z", "")]
		get {
			const string __id = "isStartIconVisible.()Z";
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		[Register ("setStartIconVisible", "(Z)V", "")]
		set {
			const string __id = "setStartIconVisible.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Handler for getStyle, which subclasses must implement.
	/// </summary>
	static Delegate GetGetStyleHandler ()
	{
		if (cb_getStyle == null)
			cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
		return cb_getStyle;
	}

	static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the subclass's style object as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.Style);
	}

	/// <summary>
	/// Abstract read-only style: subclasses supply it, and Java fetches it through n_GetStyle.
	/// </summary>
	public abstract global::Com.Devexpress.Editors.Style.TextEditStyle Style {
		[Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "GetGetStyleHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getSuffix' and count(parameter)=0]"
	public unsafe global::Java.Lang.ICharSequence SuffixFormatted {
		// Suffix as a CharSequence; ActualSuffixFormatted is the overridable getter.
		[Register ("getSuffix", "()Ljava/lang/CharSequence;", "")]
		get {
			const string __id = "getSuffix.()Ljava/lang/CharSequence;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setSuffix", "(Ljava/lang/CharSequence;)V", "")]
		set {
			const string __id = "setSuffix.(Ljava/lang/CharSequence;)V";
			// Temporary local reference, deleted in finally.
			var native_value = CharSequence.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public string Suffix {
		// String form of the suffix; null stays null.
		get { return SuffixFormatted?.ToString (); }
		// Temporary Java string disposed after the call.
		set { using (var value_jls = value == null ? null : new Java.Lang.String (value)) SuffixFormatted = value_jls; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getTextColor' and count(parameter)=0]"
	public unsafe int TextColor {
		// Text color as an int; SetTextColors takes a ColorStateList.
		[Register ("getTextColor", "()I", "")]
		get {
			const string __id = "getTextColor.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setTextColor", "(I)V", "")]
		set {
			const string __id = "setTextColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getTextGravity' and count(parameter)=0]"
	public unsafe global::Android.Views.GravityFlags TextGravity {
		// Text gravity bits as Java stores them.
		[Register ("getTextGravity", "()I", "")]
		get {
			const string __id = "getTextGravity.()I";
			int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			// Cast to GravityFlags with no validation.
			return (global::Android.Views.GravityFlags) __rm;
		}
		[Register ("setTextGravity", "(I)V", "")]
		set {
			const string __id = "setTextGravity.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((int) value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getTextSize' and count(parameter)=0]"
	public unsafe float TextSize {
		// Float text size; SetTextSize(unit, value) takes the unit first.
		[Register ("getTextSize", "()F", "")]
		get {
			const string __id = "getTextSize.()F";
			float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		}
		[Register ("setTextSize", "(F)V", "")]
		set {
			const string __id = "setTextSize.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getTextTypeface' and count(parameter)=0]"
	public unsafe global::Android.Graphics.Typeface TextTypeface {
		// Text typeface wrapper, or null.
		[Register ("getTextTypeface", "()Landroid/graphics/Typeface;", "")]
		get {
			const string __id = "getTextTypeface.()Landroid/graphics/Typeface;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setTextTypeface", "(Landroid/graphics/Typeface;)V", "")]
		set {
			const string __id = "setTextTypeface.(Landroid/graphics/Typeface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero handle for null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getTopLeftCornerRadius' and count(parameter)=0]"
	public unsafe float TopLeftCornerRadius {
		// Float radius; SetTopLeftCornerRadius(value, unit) adds a unit.
		[Register ("getTopLeftCornerRadius", "()F", "")]
		get {
			const string __id = "getTopLeftCornerRadius.()F";
			float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		}
		[Register ("setTopLeftCornerRadius", "(F)V", "")]
		set {
			const string __id = "setTopLeftCornerRadius.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getTopRightCornerRadius' and count(parameter)=0]"
	public unsafe float TopRightCornerRadius {
		// Float radius for the top-right corner; SetTopRightCornerRadius(value, unit) adds a unit.
		[Register ("getTopRightCornerRadius", "()F", "")]
		get {
			const string __id = "getTopRightCornerRadius.()F";
			float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			return __rm;
		}
		[Register ("setTopRightCornerRadius", "(F)V", "")]
		set {
			const string __id = "setTopRightCornerRadius.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Handler for createDefaultLayout, so a subclass can build the layout object Java asks for.
	/// </summary>
	static Delegate GetCreateDefaultLayoutHandler ()
	{
		if (cb_createDefaultLayout == null)
			cb_createDefaultLayout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateDefaultLayout);
		return cb_createDefaultLayout;
	}

	static IntPtr n_CreateDefaultLayout (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The override's layout is returned to Java as a local reference, or zero for null.
		return JNIEnv.ToLocalJniHandle (__this.CreateDefaultLayout ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='createDefaultLayout' and count(parameter)=0]"
	[Register ("createDefaultLayout", "()Lcom/devexpress/editors/layout2/Layout;", "GetCreateDefaultLayoutHandler")]
	protected virtual unsafe global::Com.Devexpress.Editors.Layout2.Layout CreateDefaultLayout ()
	{
		const string __id = "createDefaultLayout.()Lcom/devexpress/editors/layout2/Layout;";
		// Virtual call; from an override's base call it reaches the Java default.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// Wraps the returned layout; TransferLocalRef consumes the local reference.
		return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout2.Layout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Handler for createLayout(int).
	/// </summary>
	static Delegate GetCreateLayout_IHandler ()
	{
		if (cb_createLayout_I == null)
			cb_createLayout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CreateLayout_I);
		return cb_createLayout_I;
	}

	static IntPtr n_CreateLayout_I (IntPtr jnienv, IntPtr native__this, int borderMode)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// borderMode arrives as a raw int and is passed on without conversion to BorderMode.
		return JNIEnv.ToLocalJniHandle (__this.CreateLayout (borderMode));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='createLayout' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("createLayout", "(I)Lcom/devexpress/editors/layout2/Layout;", "GetCreateLayout_IHandler")]
	protected virtual unsafe global::Com.Devexpress.Editors.Layout2.Layout CreateLayout (int borderMode)
	{
		const string __id = "createLayout.(I)Lcom/devexpress/editors/layout2/Layout;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The mode goes to Java as a plain int; cast a BorderMode value to int before calling if
		// you start from the enum.
		__args [0] = new JniArgumentValue (borderMode);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout2.Layout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Handler for finishInitialization, through which Java lets a managed subclass finish set-up.
	/// </summary>
	static Delegate GetFinishInitialization_Landroid_util_AttributeSet_IHandler ()
	{
		if (cb_finishInitialization_Landroid_util_AttributeSet_I == null)
			cb_finishInitialization_Landroid_util_AttributeSet_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_FinishInitialization_Landroid_util_AttributeSet_I);
		return cb_finishInitialization_Landroid_util_AttributeSet_I;
	}

	static void n_FinishInitialization_Landroid_util_AttributeSet_I (IntPtr jnienv, IntPtr native__this, IntPtr native_attrs, int defStyleAttr)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The attribute set may be null, for example when the view was built in code, so the
		// wrapper is nullable.
		global::Android.Util.IAttributeSet? attrs = global::Java.Lang.Object.GetObject<global::Android.Util.IAttributeSet> (native_attrs, JniHandleOwnership.DoNotTransfer);
		// Passes both values on to the virtual method, so an override runs.
		__this.FinishInitialization (attrs, defStyleAttr);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='finishInitialization' and count(parameter)=2 and parameter[1][@type='android.util.AttributeSet'] and parameter[2][@type='int']]"
	[Register ("finishInitialization", "(Landroid/util/AttributeSet;I)V", "GetFinishInitialization_Landroid_util_AttributeSet_IHandler")]
	protected virtual unsafe void FinishInitialization (global::Android.Util.IAttributeSet? attrs, int defStyleAttr)
	{
		const string __id = "finishInitialization.(Landroid/util/AttributeSet;I)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null attribute set becomes Java null.
			__args [0] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [1] = new JniArgumentValue (defStyleAttr);
			// Virtual void call, subject to the same dispatch rule as the other overridable
			// methods.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the attribute set wrapper alive across the call.
			global::System.GC.KeepAlive (attrs);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getDp' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getDp", "(I)I", "")]
	public unsafe int GetDp (int _this_dp)
	{
		// Passes _this_dp unchanged to Java getDp and returns its int result; any conversion
		// happens in Java.
		const string __id = "getDp.(I)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (_this_dp);
		// Non-virtual int call.
		int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getLocaleForKeyListener' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
	[Register ("getLocaleForKeyListener", "(Landroid/widget/TextView;)Ljava/util/Locale;", "")]
	protected static unsafe global::Java.Util.Locale GetLocaleForKeyListener (global::Android.Widget.TextView textView)
	{
		// Static: called on the class with only the TextView argument.
		const string __id = "getLocaleForKeyListener.(Landroid/widget/TextView;)Ljava/util/Locale;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null TextView is sent as Java null.
			__args [0] = new JniArgumentValue (textView == null ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the returned Locale; Java null becomes null.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the TextView wrapper reachable during the static call.
			global::System.GC.KeepAlive (textView);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getMs' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getMs", "(I)J", "")]
	public unsafe long GetMs (int _this_ms)
	{
		// The int overload maps to getMs(int). C# picks it for int arguments: GetMs(5) sends an
		// int 5, while GetMs(5L) goes to the long overload below.
		const string __id = "getMs.(I)J";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (_this_ms);
		// The result is a 64-bit long in both overloads.
		long __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, __args);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getMs' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getMs", "(J)J", "")]
	public unsafe long GetMs (long _this_ms)
	{
		// The long overload maps to getMs(long); the JNI signature, not the C# name, tells the two
		// apart.
		const string __id = "getMs.(J)J";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (_this_ms);
		// Non-virtual long call.
		long __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, __args);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='hideSoftKeyboard' and count(parameter)=0]"
	[Register ("hideSoftKeyboard", "()V", "")]
	protected unsafe void HideSoftKeyboard ()
	{
		// Protected, non-virtual call with no arguments.
		const string __id = "hideSoftKeyboard.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for onBorderModeChanged, so a managed override is notified when Java calls it.
	/// </summary>
	static Delegate GetOnBorderModeChangedHandler ()
	{
		if (cb_onBorderModeChanged == null)
			cb_onBorderModeChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBorderModeChanged);
		return cb_onBorderModeChanged;
	}

	static void n_OnBorderModeChanged (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Calls the virtual hook, so the override runs.
		__this.OnBorderModeChanged ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onBorderModeChanged' and count(parameter)=0]"
	[Register ("onBorderModeChanged", "()V", "GetOnBorderModeChangedHandler")]
	protected virtual unsafe void OnBorderModeChanged ()
	{
		const string __id = "onBorderModeChanged.()V";
		// Calling base.OnBorderModeChanged() from an override reaches the Java implementation
		// without re-entering the override.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for the (int, float) size-change notification.
	/// </summary>
	static Delegate GetOnBottomTextSizeChanged_IFHandler ()
	{
		if (cb_onBottomTextSizeChanged_IF == null)
			cb_onBottomTextSizeChanged_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_OnBottomTextSizeChanged_IF);
		return cb_onBottomTextSizeChanged_IF;
	}

	static void n_OnBottomTextSizeChanged_IF (IntPtr jnienv, IntPtr native__this, int unit, float value)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// unit and value are forwarded in Java order: unit first.
		__this.OnBottomTextSizeChanged (unit, value);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onBottomTextSizeChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
	[Register ("onBottomTextSizeChanged", "(IF)V", "GetOnBottomTextSizeChanged_IFHandler")]
	protected virtual unsafe void OnBottomTextSizeChanged (int unit, float value)
	{
		const string __id = "onBottomTextSizeChanged.(IF)V";
		// Two-slot buffer: unit at index 0, value at index 1, matching the (IF) signature.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (unit);
		__args [1] = new JniArgumentValue (value);
		// Virtual void call.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Handler for the typeface-change notification.
	/// </summary>
	static Delegate GetOnBottomTextTypefaceChanged_Landroid_graphics_Typeface_Handler ()
	{
		if (cb_onBottomTextTypefaceChanged_Landroid_graphics_Typeface_ == null)
			cb_onBottomTextTypefaceChanged_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBottomTextTypefaceChanged_Landroid_graphics_Typeface_);
		return cb_onBottomTextTypefaceChanged_Landroid_graphics_Typeface_;
	}

	static void n_OnBottomTextTypefaceChanged_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null typeface from Java becomes null.
		global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
		// Forwards to the virtual hook.
		__this.OnBottomTextTypefaceChanged (typeface);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onBottomTextTypefaceChanged' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
	[Register ("onBottomTextTypefaceChanged", "(Landroid/graphics/Typeface;)V", "GetOnBottomTextTypefaceChanged_Landroid_graphics_Typeface_Handler")]
	protected virtual unsafe void OnBottomTextTypefaceChanged (global::Android.Graphics.Typeface? typeface)
	{
		const string __id = "onBottomTextTypefaceChanged.(Landroid/graphics/Typeface;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Zero handle for null.
			__args [0] = new JniArgumentValue (typeface == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the typeface wrapper alive for the call.
			global::System.GC.KeepAlive (typeface);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onColorSettingsChanged' and count(parameter)=0]"
	[Register ("onColorSettingsChanged", "()V", "")]
	protected unsafe void OnColorSettingsChanged ()
	{
		// No handler is registered, so Java calls to onColorSettingsChanged never reach C#; this
		// wrapper only calls the Java method non-virtually.
		const string __id = "onColorSettingsChanged.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for onContainsFocusChange, so a managed override hears about focus changes Java
	/// reports.
	/// </summary>
	static Delegate GetOnContainsFocusChangeHandler ()
	{
		if (cb_onContainsFocusChange == null)
			cb_onContainsFocusChange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnContainsFocusChange);
		return cb_onContainsFocusChange;
	}

	static void n_OnContainsFocusChange (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the virtual hook.
		__this.OnContainsFocusChange ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onContainsFocusChange' and count(parameter)=0]"
	[Register ("onContainsFocusChange", "()V", "GetOnContainsFocusChangeHandler")]
	protected virtual unsafe void OnContainsFocusChange ()
	{
		const string __id = "onContainsFocusChange.()V";
		// From an override, base access lands in the Java implementation.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for onCornerModeChanged.
	/// </summary>
	static Delegate GetOnCornerModeChangedHandler ()
	{
		if (cb_onCornerModeChanged == null)
			cb_onCornerModeChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCornerModeChanged);
		return cb_onCornerModeChanged;
	}

	static void n_OnCornerModeChanged (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the virtual hook.
		__this.OnCornerModeChanged ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onCornerModeChanged' and count(parameter)=0]"
	[Register ("onCornerModeChanged", "()V", "GetOnCornerModeChangedHandler")]
	protected virtual unsafe void OnCornerModeChanged ()
	{
		const string __id = "onCornerModeChanged.()V";
		// Virtual void call with no arguments.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for onCornerRadiusChanged.
	/// </summary>
	static Delegate GetOnCornerRadiusChangedHandler ()
	{
		if (cb_onCornerRadiusChanged == null)
			cb_onCornerRadiusChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCornerRadiusChanged);
		return cb_onCornerRadiusChanged;
	}

	static void n_OnCornerRadiusChanged (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the virtual hook.
		__this.OnCornerRadiusChanged ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onCornerRadiusChanged' and count(parameter)=0]"
	[Register ("onCornerRadiusChanged", "()V", "GetOnCornerRadiusChangedHandler")]
	protected virtual unsafe void OnCornerRadiusChanged ()
	{
		const string __id = "onCornerRadiusChanged.()V";
		// Virtual void call with no arguments.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for the touch-down dispatch hook, which returns a boolean to Java.
	/// </summary>
	static Delegate GetOnDispatchActionDown_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_Handler ()
	{
		if (cb_onDispatchActionDown_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_ == null)
			cb_onDispatchActionDown_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnDispatchActionDown_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_);
		return cb_onDispatchActionDown_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_;
	}

	static bool n_OnDispatchActionDown_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ev, IntPtr native_hitTest)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The MotionEvent is looked up without taking ownership; Java keeps responsibility for it.
		global::Android.Views.MotionEvent? ev = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_ev, JniHandleOwnership.DoNotTransfer);
		// The hit-test object is looked up the same way and may be null.
		global::DevExpress.Xamarin.Android.Editors.HitTestType? hitTest = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.HitTestType> (native_hitTest, JniHandleOwnership.DoNotTransfer);
		// The override's boolean goes straight back to the Java caller.
		bool __ret = __this.OnDispatchActionDown (ev, hitTest);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onDispatchActionDown' and count(parameter)=2 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='com.devexpress.editors.HitTestType']]"
	[Register ("onDispatchActionDown", "(Landroid/view/MotionEvent;Lcom/devexpress/editors/HitTestType;)Z", "GetOnDispatchActionDown_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_Handler")]
	protected virtual unsafe bool OnDispatchActionDown (global::Android.Views.MotionEvent? ev, global::DevExpress.Xamarin.Android.Editors.HitTestType? hitTest)
	{
		const string __id = "onDispatchActionDown.(Landroid/view/MotionEvent;Lcom/devexpress/editors/HitTestType;)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null event is sent as a zero handle.
			__args [0] = new JniArgumentValue (ev == null ? IntPtr.Zero : ((global::Java.Lang.Object) ev).Handle);
			// Null hit-test object is sent as a zero handle.
			__args [1] = new JniArgumentValue (hitTest == null ? IntPtr.Zero : ((global::Java.Lang.Object) hitTest).Handle);
			// Virtual boolean call; a base call from an override returns the Java implementation's
			// result.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			// Both wrappers are kept reachable until Java returns, since only their handles were
			// passed.
			global::System.GC.KeepAlive (ev);
			global::System.GC.KeepAlive (hitTest);
		}
	}

	/// <summary>
	/// Handler for the touch-up dispatch hook.
	/// </summary>
	static Delegate GetOnDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_Handler ()
	{
		if (cb_onDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_ == null)
			cb_onDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_);
		return cb_onDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_;
	}

	static bool n_OnDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ev, IntPtr native_hitTest)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Event looked up without ownership transfer.
		global::Android.Views.MotionEvent? ev = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_ev, JniHandleOwnership.DoNotTransfer);
		// Hit-test object looked up the same way; may be null.
		global::DevExpress.Xamarin.Android.Editors.HitTestType? hitTest = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.HitTestType> (native_hitTest, JniHandleOwnership.DoNotTransfer);
		// The override's result is returned to Java.
		bool __ret = __this.OnDispatchActionUp (ev, hitTest);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onDispatchActionUp' and count(parameter)=2 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='com.devexpress.editors.HitTestType']]"
	[Register ("onDispatchActionUp", "(Landroid/view/MotionEvent;Lcom/devexpress/editors/HitTestType;)Z", "GetOnDispatchActionUp_Landroid_view_MotionEvent_Lcom_devexpress_editors_HitTestType_Handler")]
	protected virtual unsafe bool OnDispatchActionUp (global::Android.Views.MotionEvent? ev, global::DevExpress.Xamarin.Android.Editors.HitTestType? hitTest)
	{
		const string __id = "onDispatchActionUp.(Landroid/view/MotionEvent;Lcom/devexpress/editors/HitTestType;)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (ev == null ? IntPtr.Zero : ((global::Java.Lang.Object) ev).Handle);
			__args [1] = new JniArgumentValue (hitTest == null ? IntPtr.Zero : ((global::Java.Lang.Object) hitTest).Handle);
			// Virtual boolean call with both arguments.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			// Keeps the event and hit-test wrappers alive for the call.
			global::System.GC.KeepAlive (ev);
			global::System.GC.KeepAlive (hitTest);
		}
	}

	/// <summary>
	/// Handler for onDoubleTap, whose boolean result returns to Java.
	/// </summary>
	static Delegate GetOnDoubleTapHandler ()
	{
		if (cb_onDoubleTap == null)
			cb_onDoubleTap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnDoubleTap);
		return cb_onDoubleTap;
	}

	static bool n_OnDoubleTap (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the override's boolean directly to Java.
		return __this.OnDoubleTap ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onDoubleTap' and count(parameter)=0]"
	[Register ("onDoubleTap", "()Z", "GetOnDoubleTapHandler")]
	protected virtual unsafe bool OnDoubleTap ()
	{
		const string __id = "onDoubleTap.()Z";
		// Virtual boolean call with no arguments.
		bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		return __rm;
	}

	/// <summary>
	/// Handler for onEditorAction(int).
	/// </summary>
	static Delegate GetOnEditorAction_IHandler ()
	{
		if (cb_onEditorAction_I == null)
			cb_onEditorAction_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_OnEditorAction_I);
		return cb_onEditorAction_I;
	}

	static bool n_OnEditorAction_I (IntPtr jnienv, IntPtr native__this, int actionId)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The action ID int and the override's boolean pass through unchanged.
		return __this.OnEditorAction (actionId);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onEditorAction' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("onEditorAction", "(I)Z", "GetOnEditorAction_IHandler")]
	protected virtual unsafe bool OnEditorAction (int actionId)
	{
		const string __id = "onEditorAction.(I)Z";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// actionId is sent as a plain int.
		__args [0] = new JniArgumentValue (actionId);
		// Virtual boolean call.
		bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		return __rm;
	}

	/// <summary>
	/// Handler for onEditorInputTypeChange.
	/// </summary>
	static Delegate GetOnEditorInputTypeChangeHandler ()
	{
		if (cb_onEditorInputTypeChange == null)
			cb_onEditorInputTypeChange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEditorInputTypeChange);
		return cb_onEditorInputTypeChange;
	}

	static void n_OnEditorInputTypeChange (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the virtual hook.
		__this.OnEditorInputTypeChange ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onEditorInputTypeChange' and count(parameter)=0]"
	[Register ("onEditorInputTypeChange", "()V", "GetOnEditorInputTypeChangeHandler")]
	protected virtual unsafe void OnEditorInputTypeChange ()
	{
		const string __id = "onEditorInputTypeChange.()V";
		// Virtual void call.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for onErrorColorChanged.
	/// </summary>
	static Delegate GetOnErrorColorChangedHandler ()
	{
		if (cb_onErrorColorChanged == null)
			cb_onErrorColorChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnErrorColorChanged);
		return cb_onErrorColorChanged;
	}

	static void n_OnErrorColorChanged (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the virtual hook.
		__this.OnErrorColorChanged ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onErrorColorChanged' and count(parameter)=0]"
	[Register ("onErrorColorChanged", "()V", "GetOnErrorColorChangedHandler")]
	protected virtual unsafe void OnErrorColorChanged ()
	{
		const string __id = "onErrorColorChanged.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for onHelpTextColorChanged.
	/// </summary>
	static Delegate GetOnHelpTextColorChangedHandler ()
	{
		if (cb_onHelpTextColorChanged == null)
			cb_onHelpTextColorChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHelpTextColorChanged);
		return cb_onHelpTextColorChanged;
	}

	static void n_OnHelpTextColorChanged (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the virtual hook.
		__this.OnHelpTextColorChanged ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onHelpTextColorChanged' and count(parameter)=0]"
	[Register ("onHelpTextColorChanged", "()V", "GetOnHelpTextColorChangedHandler")]
	protected virtual unsafe void OnHelpTextColorChanged ()
	{
		const string __id = "onHelpTextColorChanged.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for onLayout; the Action delegate mirrors the boolean flag and four ints.
	/// </summary>
	static Delegate GetOnLayout_ZIIIIHandler ()
	{
		if (cb_onLayout_ZIIII == null)
			cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
		return cb_onLayout_ZIIII;
	}

	static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// changed, l, t, r and b are forwarded unchanged.
		__this.OnLayout (changed, l, t, r, b);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
	[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
	protected unsafe override void OnLayout (bool changed, int l, int t, int r, int b)
	{
		// Overrides ViewGroup.OnLayout. Android's ViewGroup.onLayout is abstract in Java, so the
		// bound Java class provides the child positioning this forwards to.
		const string __id = "onLayout.(ZIIII)V";
		// Five-slot buffer in the order of the (ZIIII) signature.
		JniArgumentValue* __args = stackalloc JniArgumentValue [5];
		__args [0] = new JniArgumentValue (changed);
		__args [1] = new JniArgumentValue (l);
		__args [2] = new JniArgumentValue (t);
		__args [3] = new JniArgumentValue (r);
		__args [4] = new JniArgumentValue (b);
		// Virtual void call carrying the layout bounds.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onLayoutSettingsChanged' and count(parameter)=0]"
	[Register ("onLayoutSettingsChanged", "()V", "")]
	protected unsafe void OnLayoutSettingsChanged ()
	{
		// Protected, non-virtual, with no handler: C# can call it but cannot override it.
		const string __id = "onLayoutSettingsChanged.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for onLongPress.
	/// </summary>
	static Delegate GetOnLongPressHandler ()
	{
		if (cb_onLongPress == null)
			cb_onLongPress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnLongPress);
		return cb_onLongPress;
	}

	static bool n_OnLongPress (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the override's boolean to Java.
		return __this.OnLongPress ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onLongPress' and count(parameter)=0]"
	[Register ("onLongPress", "()Z", "GetOnLongPressHandler")]
	protected virtual unsafe bool OnLongPress ()
	{
		const string __id = "onLongPress.()Z";
		// Virtual boolean call.
		bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		return __rm;
	}

	/// <summary>
	/// Handler for onPlaceholderColorChanged.
	/// </summary>
	static Delegate GetOnPlaceholderColorChangedHandler ()
	{
		if (cb_onPlaceholderColorChanged == null)
			cb_onPlaceholderColorChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlaceholderColorChanged);
		return cb_onPlaceholderColorChanged;
	}

	static void n_OnPlaceholderColorChanged (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the virtual hook.
		__this.OnPlaceholderColorChanged ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onPlaceholderColorChanged' and count(parameter)=0]"
	[Register ("onPlaceholderColorChanged", "()V", "GetOnPlaceholderColorChangedHandler")]
	protected virtual unsafe void OnPlaceholderColorChanged ()
	{
		const string __id = "onPlaceholderColorChanged.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for onReadOnlyChanged.
	/// </summary>
	static Delegate GetOnReadOnlyChangedHandler ()
	{
		if (cb_onReadOnlyChanged == null)
			cb_onReadOnlyChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReadOnlyChanged);
		return cb_onReadOnlyChanged;
	}

	static void n_OnReadOnlyChanged (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the virtual hook.
		__this.OnReadOnlyChanged ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onReadOnlyChanged' and count(parameter)=0]"
	[Register ("onReadOnlyChanged", "()V", "GetOnReadOnlyChangedHandler")]
	protected virtual unsafe void OnReadOnlyChanged ()
	{
		const string __id = "onReadOnlyChanged.()V";
		// Virtual void call; base access from an override lands in Java.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for onSingleTapUp.
	/// </summary>
	static Delegate GetOnSingleTapUpHandler ()
	{
		if (cb_onSingleTapUp == null)
			cb_onSingleTapUp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnSingleTapUp);
		return cb_onSingleTapUp;
	}

	static bool n_OnSingleTapUp (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the override's boolean to Java.
		return __this.OnSingleTapUp ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onSingleTapUp' and count(parameter)=0]"
	[Register ("onSingleTapUp", "()Z", "GetOnSingleTapUpHandler")]
	protected virtual unsafe bool OnSingleTapUp ()
	{
		const string __id = "onSingleTapUp.()Z";
		bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		return __rm;
	}

	/// <summary>
	/// Handler for onValueChanged.
	/// </summary>
	static Delegate GetOnValueChangedHandler ()
	{
		if (cb_onValueChanged == null)
			cb_onValueChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnValueChanged);
		return cb_onValueChanged;
	}

	static void n_OnValueChanged (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the virtual hook.
		__this.OnValueChanged ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='onValueChanged' and count(parameter)=0]"
	[Register ("onValueChanged", "()V", "GetOnValueChangedHandler")]
	protected virtual unsafe void OnValueChanged ()
	{
		const string __id = "onValueChanged.()V";
		// Virtual void call.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='resetBoxPadding' and count(parameter)=0]"
	[Register ("resetBoxPadding", "()V", "")]
	public unsafe void ResetBoxPadding ()
	{
		// Public, no-argument, non-virtual call to Java.
		const string __id = "resetBoxPadding.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='resumeRender' and count(parameter)=0]"
	[Register ("resumeRender", "()V", "")]
	public unsafe void ResumeRender ()
	{
		// Pairs with SuspendRender; this wrapper keeps no count of its own.
		const string __id = "resumeRender.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setAffixColors' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
	[Register ("setAffixColors", "(Landroid/content/res/ColorStateList;)V", "")]
	public unsafe void SetAffixColors (global::Android.Content.Res.ColorStateList? value)
	{
		// Sets per-state affix colors through a ColorStateList; null is sent as Java null.
		const string __id = "setAffixColors.(Landroid/content/res/ColorStateList;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the ColorStateList wrapper alive for the call.
			global::System.GC.KeepAlive (value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setAffixIndent' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setAffixIndent", "(FI)V", "")]
	public unsafe void SetAffixIndent (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value first, unit second; for example SetAffixIndent(8f, ComplexUnitType.Dip) sends 8.0
		// and the unit's int.
		const string __id = "setAffixIndent.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		// ComplexUnitType is sent as its int value.
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setAffixTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
	[Register ("setAffixTextSize", "(IF)V", "")]
	public unsafe void SetAffixTextSize ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
	{
		// Unit first, value second, the reverse of SetAffixIndent; swapping them does not compile,
		// since the types differ.
		const string __id = "setAffixTextSize.(IF)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue ((int) unit);
		__args [1] = new JniArgumentValue (value);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBorderColors' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
	[Register ("setBorderColors", "(Landroid/content/res/ColorStateList;)V", "")]
	public unsafe void SetBorderColors (global::Android.Content.Res.ColorStateList? value)
	{
		// Per-state border colors via ColorStateList; null becomes Java null.
		const string __id = "setBorderColors.(Landroid/content/res/ColorStateList;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBorderThickness' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setBorderThickness", "(FI)V", "")]
	public unsafe void SetBorderThickness (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit; the int BorderThickness property takes no unit.
		const string __id = "setBorderThickness.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBottomLeftCornerRadius' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setBottomLeftCornerRadius", "(FI)V", "")]
	public unsafe void SetBottomLeftCornerRadius (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for the bottom-left radius.
		const string __id = "setBottomLeftCornerRadius.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBottomRightCornerRadius' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setBottomRightCornerRadius", "(FI)V", "")]
	public unsafe void SetBottomRightCornerRadius (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for the bottom-right radius.
		const string __id = "setBottomRightCornerRadius.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBottomTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
	[Register ("setBottomTextSize", "(IF)V", "")]
	public unsafe void SetBottomTextSize ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
	{
		// Unit first, then value, like SetTextSize.
		const string __id = "setBottomTextSize.(IF)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue ((int) unit);
		__args [1] = new JniArgumentValue (value);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBottomTextTopIndent' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setBottomTextTopIndent", "(FI)V", "")]
	public unsafe void SetBottomTextTopIndent (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for the bottom text indent.
		const string __id = "setBottomTextTopIndent.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxBackgroundColors' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
	[Register ("setBoxBackgroundColors", "(Landroid/content/res/ColorStateList;)V", "")]
	public unsafe void SetBoxBackgroundColors (global::Android.Content.Res.ColorStateList? value)
	{
		// Per-state background colors via ColorStateList.
		const string __id = "setBoxBackgroundColors.(Landroid/content/res/ColorStateList;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxHeight' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setBoxHeight", "(FI)V", "")]
	public unsafe void SetBoxHeight (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for the box height.
		const string __id = "setBoxHeight.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxPadding' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
	[Register ("setBoxPadding", "(IFFFF)V", "")]
	public unsafe void SetBoxPadding ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float start, float top, float end, float bottom)
	{
		// Unit comes first, then start, top, end and bottom, so sides follow layout direction
		// rather than left and right.
		const string __id = "setBoxPadding.(IFFFF)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [5];
		// Unit goes in slot 0, followed by the four float sides.
		__args [0] = new JniArgumentValue ((int) unit);
		__args [1] = new JniArgumentValue (start);
		__args [2] = new JniArgumentValue (top);
		__args [3] = new JniArgumentValue (end);
		__args [4] = new JniArgumentValue (bottom);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxPadding' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[Register ("setBoxPadding", "(IIII)V", "")]
	public unsafe void SetBoxPadding (int start, int top, int end, int bottom)
	{
		// Raw int overload with no unit: start, top, end, bottom in that order.
		const string __id = "setBoxPadding.(IIII)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [4];
		__args [0] = new JniArgumentValue (start);
		__args [1] = new JniArgumentValue (top);
		__args [2] = new JniArgumentValue (end);
		__args [3] = new JniArgumentValue (bottom);
		// Non-virtual void call with four ints.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxPaddingBottom' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setBoxPaddingBottom", "(FI)V", "")]
	public unsafe void SetBoxPaddingBottom (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for bottom padding only.
		const string __id = "setBoxPaddingBottom.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxPaddingEnd' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setBoxPaddingEnd", "(FI)V", "")]
	public unsafe void SetBoxPaddingEnd (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for end padding only.
		const string __id = "setBoxPaddingEnd.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxPaddingStart' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setBoxPaddingStart", "(FI)V", "")]
	public unsafe void SetBoxPaddingStart (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for start padding only.
		const string __id = "setBoxPaddingStart.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxPaddingTop' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setBoxPaddingTop", "(FI)V", "")]
	public unsafe void SetBoxPaddingTop (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for top padding only.
		const string __id = "setBoxPaddingTop.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setCharacterCounterStartIndent' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setCharacterCounterStartIndent", "(FI)V", "")]
	public unsafe void SetCharacterCounterStartIndent (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for the character counter indent.
		const string __id = "setCharacterCounterStartIndent.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Handler for setChildrenEnabled, so a managed override controls how child views follow the
	/// enabled state.
	/// </summary>
	static Delegate GetSetChildrenEnabled_ZHandler ()
	{
		if (cb_setChildrenEnabled_Z == null)
			cb_setChildrenEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetChildrenEnabled_Z);
		return cb_setChildrenEnabled_Z;
	}

	static void n_SetChildrenEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards the flag to the virtual method.
		__this.SetChildrenEnabled (enabled);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setChildrenEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setChildrenEnabled", "(Z)V", "GetSetChildrenEnabled_ZHandler")]
	protected virtual unsafe void SetChildrenEnabled (bool enabled)
	{
		const string __id = "setChildrenEnabled.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (enabled);
		// Virtual void call with one boolean.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Handler for the abstract setClearIconClickedListener.
	/// </summary>
	static Delegate GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler ()
	{
		if (cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ == null)
			cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_);
		return cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_;
	}

	static void n_SetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The listener may be null and is looked up without taking ownership.
		global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener? value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener> (native_value, JniHandleOwnership.DoNotTransfer);
		// Calls the subclass's implementation.
		__this.SetClearIconClickedListener (value);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setClearIconClickedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.OnClickHandledListener']]"
	[Register ("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler")]
	public abstract void SetClearIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener? value);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setCornerRadius' and count(parameter)=1 and parameter[1][@type='float']]"
	[Register ("setCornerRadius", "(F)V", "")]
	public unsafe void SetCornerRadius (float value)
	{
		// Single-argument overload with no unit.
		const string __id = "setCornerRadius.(F)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setCornerRadius' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setCornerRadius", "(FI)V", "")]
	public unsafe void SetCornerRadius (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit overload.
		const string __id = "setCornerRadius.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setDisabledBorderThickness' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setDisabledBorderThickness", "(FI)V", "")]
	public unsafe void SetDisabledBorderThickness (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		const string __id = "setDisabledBorderThickness.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setEndIconClickedListener' and count(parameter)=1 and parameter[1][@type='android.view.View$OnClickListener']]"
	[Register ("setEndIconClickedListener", "(Landroid/view/View$OnClickListener;)V", "")]
	public unsafe void SetEndIconClickedListener (global::Android.Views.View.IOnClickListener? value)
	{
		// Setter only; no getter for this listener is bound.
		const string __id = "setEndIconClickedListener.(Landroid/view/View$OnClickListener;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null clears the listener by sending Java null.
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the listener wrapper alive for the call.
			global::System.GC.KeepAlive (value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setErrorIconClickedListener' and count(parameter)=1 and parameter[1][@type='android.view.View$OnClickListener']]"
	[Register ("setErrorIconClickedListener", "(Landroid/view/View$OnClickListener;)V", "")]
	public unsafe void SetErrorIconClickedListener (global::Android.Views.View.IOnClickListener? value)
	{
		// Setter only, like the end icon listener.
		const string __id = "setErrorIconClickedListener.(Landroid/view/View$OnClickListener;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the listener wrapper reachable for the call.
			global::System.GC.KeepAlive (value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setFilledCutStyle' and count(parameter)=0]"
	[Register ("setFilledCutStyle", "()V", "")]
	public unsafe void SetFilledCutStyle ()
	{
		// No-argument preset call; it takes no settings from C#.
		const string __id = "setFilledCutStyle.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setFilledStyle' and count(parameter)=0]"
	[Register ("setFilledStyle", "()V", "")]
	public unsafe void SetFilledStyle ()
	{
		// No-argument preset call.
		const string __id = "setFilledStyle.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setFocusedBorderThickness' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setFocusedBorderThickness", "(FI)V", "")]
	public unsafe void SetFocusedBorderThickness (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for the focused thickness.
		const string __id = "setFocusedBorderThickness.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setHelpTextColors' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
	[Register ("setHelpTextColors", "(Landroid/content/res/ColorStateList;)V", "")]
	public unsafe void SetHelpTextColors (global::Android.Content.Res.ColorStateList? value)
	{
		// Per-state help text colors via ColorStateList.
		const string __id = "setHelpTextColors.(Landroid/content/res/ColorStateList;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setIconIndent' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setIconIndent", "(FI)V", "")]
	public unsafe void SetIconIndent (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for the icon indent.
		const string __id = "setIconIndent.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setIconSpacing' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setIconSpacing", "(FI)V", "")]
	public unsafe void SetIconSpacing (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for the icon spacing.
		const string __id = "setIconSpacing.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Handler for setInternalEditorEditable.
	/// </summary>
	static Delegate GetSetInternalEditorEditable_ZHandler ()
	{
		if (cb_setInternalEditorEditable_Z == null)
			cb_setInternalEditorEditable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetInternalEditorEditable_Z);
		return cb_setInternalEditorEditable_Z;
	}

	static void n_SetInternalEditorEditable_Z (IntPtr jnienv, IntPtr native__this, bool isEditable)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards the flag to the virtual method.
		__this.SetInternalEditorEditable (isEditable);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setInternalEditorEditable' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setInternalEditorEditable", "(Z)V", "GetSetInternalEditorEditable_ZHandler")]
	protected virtual unsafe void SetInternalEditorEditable (bool isEditable)
	{
		const string __id = "setInternalEditorEditable.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (isEditable);
		// Virtual void call with one boolean.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setInternalEditorTextSelectable' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setInternalEditorTextSelectable", "(Z)V", "")]
	protected unsafe void SetInternalEditorTextSelectable (bool isSelectable)
	{
		// Protected, non-virtual; cannot be overridden from C#.
		const string __id = "setInternalEditorTextSelectable.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (isSelectable);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setLabelColors' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
	[Register ("setLabelColors", "(Landroid/content/res/ColorStateList;)V", "")]
	public unsafe void SetLabelColors (global::Android.Content.Res.ColorStateList? value)
	{
		// Per-state label colors via ColorStateList.
		const string __id = "setLabelColors.(Landroid/content/res/ColorStateList;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setLabelTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
	[Register ("setLabelTextSize", "(IF)V", "")]
	public unsafe void SetLabelTextSize ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
	{
		// Unit first, value second.
		const string __id = "setLabelTextSize.(IF)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue ((int) unit);
		__args [1] = new JniArgumentValue (value);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setMinBoxHeight' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setMinBoxHeight", "(FI)V", "")]
	public unsafe void SetMinBoxHeight (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for the minimum height.
		const string __id = "setMinBoxHeight.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setMinBoxWidth' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setMinBoxWidth", "(FI)V", "")]
	public unsafe void SetMinBoxWidth (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for the minimum width.
		const string __id = "setMinBoxWidth.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setOnBoxMarginChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.layout.OnBoxMarginChangedListener']]"
	[Register ("setOnBoxMarginChangedListener", "(Lcom/devexpress/editors/layout/OnBoxMarginChangedListener;)V", "")]
	public unsafe void SetOnBoxMarginChangedListener (global::Com.Devexpress.Editors.Layout.OnBoxMarginChangedListener? value)
	{
		// Setter only; null is sent as Java null.
		const string __id = "setOnBoxMarginChangedListener.(Lcom/devexpress/editors/layout/OnBoxMarginChangedListener;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the listener wrapper reachable for the call.
			global::System.GC.KeepAlive (value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setOutlinedCutStyle' and count(parameter)=0]"
	[Register ("setOutlinedCutStyle", "()V", "")]
	public unsafe void SetOutlinedCutStyle ()
	{
		// No-argument preset call.
		const string __id = "setOutlinedCutStyle.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setOutlinedStyle' and count(parameter)=0]"
	[Register ("setOutlinedStyle", "()V", "")]
	public unsafe void SetOutlinedStyle ()
	{
		// No-argument preset call.
		const string __id = "setOutlinedStyle.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setStartIconClickedListener' and count(parameter)=1 and parameter[1][@type='android.view.View$OnClickListener']]"
	[Register ("setStartIconClickedListener", "(Landroid/view/View$OnClickListener;)V", "")]
	public unsafe void SetStartIconClickedListener (global::Android.Views.View.IOnClickListener? value)
	{
		// Setter only; null removes the Java listener.
		const string __id = "setStartIconClickedListener.(Landroid/view/View$OnClickListener;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setTextColors' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
	[Register ("setTextColors", "(Landroid/content/res/ColorStateList;)V", "")]
	public unsafe void SetTextColors (global::Android.Content.Res.ColorStateList? value)
	{
		// Per-state text colors via ColorStateList.
		const string __id = "setTextColors.(Landroid/content/res/ColorStateList;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
	[Register ("setTextSize", "(IF)V", "")]
	public unsafe void SetTextSize ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
	{
		// Unit first, value second; the TextSize property setter takes no unit.
		const string __id = "setTextSize.(IF)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue ((int) unit);
		__args [1] = new JniArgumentValue (value);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setTopLeftCornerRadius' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setTopLeftCornerRadius", "(FI)V", "")]
	public unsafe void SetTopLeftCornerRadius (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for the top-left radius.
		const string __id = "setTopLeftCornerRadius.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setTopRightCornerRadius' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
	[Register ("setTopRightCornerRadius", "(FI)V", "")]
	public unsafe void SetTopRightCornerRadius (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
	{
		// Value then unit, for the top-right radius.
		const string __id = "setTopRightCornerRadius.(FI)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (value);
		__args [1] = new JniArgumentValue ((int) unit);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Handler for setupCommonStyleColors, letting a managed subclass adjust colors when Java asks.
	/// </summary>
	static Delegate GetSetupCommonStyleColorsHandler ()
	{
		if (cb_setupCommonStyleColors == null)
			cb_setupCommonStyleColors = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetupCommonStyleColors);
		return cb_setupCommonStyleColors;
	}

	static void n_SetupCommonStyleColors (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the virtual method.
		__this.SetupCommonStyleColors ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setupCommonStyleColors' and count(parameter)=0]"
	[Register ("setupCommonStyleColors", "()V", "GetSetupCommonStyleColorsHandler")]
	protected virtual unsafe void SetupCommonStyleColors ()
	{
		const string __id = "setupCommonStyleColors.()V";
		// Virtual void call.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for setupCommonStyleSizes.
	/// </summary>
	static Delegate GetSetupCommonStyleSizesHandler ()
	{
		if (cb_setupCommonStyleSizes == null)
			cb_setupCommonStyleSizes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetupCommonStyleSizes);
		return cb_setupCommonStyleSizes;
	}

	static void n_SetupCommonStyleSizes (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the virtual method.
		__this.SetupCommonStyleSizes ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setupCommonStyleSizes' and count(parameter)=0]"
	[Register ("setupCommonStyleSizes", "()V", "GetSetupCommonStyleSizesHandler")]
	protected virtual unsafe void SetupCommonStyleSizes ()
	{
		const string __id = "setupCommonStyleSizes.()V";
		// Virtual void call.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='showSoftKeyboard' and count(parameter)=0]"
	[Register ("showSoftKeyboard", "()V", "")]
	protected unsafe void ShowSoftKeyboard ()
	{
		// Protected, non-virtual, with no arguments.
		const string __id = "showSoftKeyboard.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='suspendRender' and count(parameter)=0]"
	[Register ("suspendRender", "()V", "")]
	public unsafe void SuspendRender ()
	{
		// Pairs with ResumeRender; each is a single non-virtual call with no state kept here.
		const string __id = "suspendRender.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for updateAll.
	/// </summary>
	static Delegate GetUpdateAllHandler ()
	{
		if (cb_updateAll == null)
			cb_updateAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateAll);
		return cb_updateAll;
	}

	static void n_UpdateAll (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the virtual method.
		__this.UpdateAll ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='updateAll' and count(parameter)=0]"
	[Register ("updateAll", "()V", "GetUpdateAllHandler")]
	protected virtual unsafe void UpdateAll ()
	{
		const string __id = "updateAll.()V";
		// Virtual void call; base access from an override runs the Java version.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for the abstract updateClearImageVisibility.
	/// </summary>
	static Delegate GetUpdateClearImageVisibilityHandler ()
	{
		if (cb_updateClearImageVisibility == null)
			cb_updateClearImageVisibility = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateClearImageVisibility);
		return cb_updateClearImageVisibility;
	}

	static void n_UpdateClearImageVisibility (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Calls the subclass's implementation.
		__this.UpdateClearImageVisibility ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='updateClearImageVisibility' and count(parameter)=0]"
	[Register ("updateClearImageVisibility", "()V", "GetUpdateClearImageVisibilityHandler")]
	protected abstract void UpdateClearImageVisibility ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='updateDrawableTintMode' and count(parameter)=2 and parameter[1][@type='android.widget.ImageView'] and parameter[2][@type='int[]']]"
	[Register ("updateDrawableTintMode", "(Landroid/widget/ImageView;[I)V", "")]
	protected unsafe void UpdateDrawableTintMode (global::Android.Widget.ImageView? iconView, int[]? state)
	{
		// Key for the (ImageView, int[]) method.
		const string __id = "updateDrawableTintMode.(Landroid/widget/ImageView;[I)V";
		// NewArray copies the managed ints into a new Java int array and returns a local reference
		// to it.
		var native_state = global::Android.Runtime.JNIEnv.NewArray (state);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null icon view is sent as Java null.
			__args [0] = new JniArgumentValue (iconView == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconView).Handle);
			__args [1] = new JniArgumentValue (native_state);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Only a non-null array had a Java copy made, so copy-back and cleanup are skipped for
			// null.
			if (state != null) {
				// Copies the Java array back into the managed array, so changes Java made to the
				// state ints are visible to the caller.
				global::Android.Runtime.JNIEnv.CopyArray (native_state, state);
				// Then deletes the temporary array's local reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_state);
			}
			global::System.GC.KeepAlive (iconView);
			// Keeps both managed objects reachable until the call and copy-back finish.
			global::System.GC.KeepAlive (state);
		}
	}

	/// <summary>
	/// Handler for updateDrawablesTintMode(int[]).
	/// </summary>
	static Delegate GetUpdateDrawablesTintMode_arrayIHandler ()
	{
		if (cb_updateDrawablesTintMode_arrayI == null)
			cb_updateDrawablesTintMode_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateDrawablesTintMode_arrayI);
		return cb_updateDrawablesTintMode_arrayI;
	}

	static void n_UpdateDrawablesTintMode_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetArray copies the Java array into a new managed int[], or yields null for a null
		// array.
		int[]? state = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_state, JniHandleOwnership.DoNotTransfer, typeof (int));
		// The override works on the managed copy.
		__this.UpdateDrawablesTintMode (state);
		// Any changes the override made are copied back into the Java array so the Java caller
		// sees them.
		if (state != null)
			global::Android.Runtime.JNIEnv.CopyArray (state, native_state);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='updateDrawablesTintMode' and count(parameter)=1 and parameter[1][@type='int[]']]"
	[Register ("updateDrawablesTintMode", "([I)V", "GetUpdateDrawablesTintMode_arrayIHandler")]
	protected virtual unsafe void UpdateDrawablesTintMode (int[]? state)
	{
		const string __id = "updateDrawablesTintMode.([I)V";
		// Copies the managed array into a new Java array.
		var native_state = global::Android.Runtime.JNIEnv.NewArray (state);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_state);
			// Virtual void call with the Java array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (state != null) {
				// Copy-back after the call, so array changes made in Java reach the caller's
				// array.
				global::Android.Runtime.JNIEnv.CopyArray (native_state, state);
				// Deletes the temporary array reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_state);
			}
			global::System.GC.KeepAlive (state);
		}
	}

	/// <summary>
	/// Handler for updateEditorTextSettings.
	/// </summary>
	static Delegate GetUpdateEditorTextSettingsHandler ()
	{
		if (cb_updateEditorTextSettings == null)
			cb_updateEditorTextSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateEditorTextSettings);
		return cb_updateEditorTextSettings;
	}

	static void n_UpdateEditorTextSettings (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the virtual method.
		__this.UpdateEditorTextSettings ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='updateEditorTextSettings' and count(parameter)=0]"
	[Register ("updateEditorTextSettings", "()V", "GetUpdateEditorTextSettingsHandler")]
	protected virtual unsafe void UpdateEditorTextSettings ()
	{
		const string __id = "updateEditorTextSettings.()V";
		// Virtual void call.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='updateIconTintList' and count(parameter)=3 and parameter[1][@type='androidx.appcompat.widget.AppCompatImageButton'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("updateIconTintList", "(Landroidx/appcompat/widget/AppCompatImageButton;II)V", "")]
	protected unsafe void UpdateIconTintList (global::AndroidX.AppCompat.Widget.AppCompatImageButton iconView, int color, int disabledColor)
	{
		// Key for the (image button, int, int) method.
		const string __id = "updateIconTintList.(Landroidx/appcompat/widget/AppCompatImageButton;II)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Null-checked even though the parameter is not annotated nullable; null reaches Java
			// as null.
			__args [0] = new JniArgumentValue (iconView == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconView).Handle);
			__args [1] = new JniArgumentValue (color);
			// The disabled color goes in the third slot, after the normal color.
			__args [2] = new JniArgumentValue (disabledColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the button wrapper alive for the call.
			global::System.GC.KeepAlive (iconView);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='updateIconVisibility' and count(parameter)=2 and parameter[1][@type='android.widget.ImageView'] and parameter[2][@type='boolean']]"
	[Register ("updateIconVisibility", "(Landroid/widget/ImageView;Z)V", "")]
	protected unsafe void UpdateIconVisibility (global::Android.Widget.ImageView? image, bool isVisible)
	{
		// Key for the (ImageView, boolean) method.
		const string __id = "updateIconVisibility.(Landroid/widget/ImageView;Z)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null image is sent as Java null.
			__args [0] = new JniArgumentValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
			__args [1] = new JniArgumentValue (isVisible);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the image wrapper alive for the call.
			global::System.GC.KeepAlive (image);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='updateLabelState' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("updateLabelState", "(Z)V", "")]
	protected unsafe void UpdateLabelState (bool animated)
	{
		// Protected, non-virtual; the flag chooses animated or immediate update on the Java side.
		const string __id = "updateLabelState.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (animated);
		// Boolean passed as the single argument.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='updatePlaceholderText' and count(parameter)=0]"
	[Register ("updatePlaceholderText", "()V", "")]
	protected unsafe void UpdatePlaceholderText ()
	{
		// Protected, non-virtual, no arguments.
		const string __id = "updatePlaceholderText.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Handler for updateStrategyText.
	/// </summary>
	static Delegate GetUpdateStrategyTextHandler ()
	{
		if (cb_updateStrategyText == null)
			cb_updateStrategyText = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateStrategyText);
		return cb_updateStrategyText;
	}

	static void n_UpdateStrategyText (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup for the Java caller.
		global::DevExpress.Xamarin.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards to the virtual method.
		__this.UpdateStrategyText ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='updateStrategyText' and count(parameter)=0]"
	[Register ("updateStrategyText", "()V", "GetUpdateStrategyTextHandler")]
	protected virtual unsafe void UpdateStrategyText ()
	{
		const string __id = "updateStrategyText.()V";
		// Virtual void call.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Managed event view of the Java edit-action listener.
	/// </summary>
	public event EventHandler<global::DevExpress.Xamarin.Android.Editors.EditActionEventArgs> EditAction {
		add {
			// If no live implementor is held, one is created and set as OnEditActionListener; then
			// the handler is added to it, so later subscriptions share one Java listener.
			global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.IOnEditActionListener, global::DevExpress.Xamarin.Android.Editors.IOnEditActionListenerImplementor>(
				ref weak_implementor___SetOnEditActionListener,
				__CreateIOnEditActionListenerImplementor,
				__v => OnEditActionListener = __v,
				__h => __h.Handler += value);
		}
		// Removal detaches the handler, and once the implementor has no handlers left the Java
		// listener is set back to null.
		remove {
			// __IsEmpty decides when the listener is cleared; the weak reference is the same one
			// used by add.
			global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.IOnEditActionListener, global::DevExpress.Xamarin.Android.Editors.IOnEditActionListenerImplementor>(
				ref weak_implementor___SetOnEditActionListener,
				global::DevExpress.Xamarin.Android.Editors.IOnEditActionListenerImplementor.__IsEmpty,
				__v => OnEditActionListener = null,
				__h => __h.Handler -= value);
		}
	}

	/// <summary>
	/// Holds the current implementor weakly; it stays reachable while the Java editor holds it as
	/// its listener.
	/// </summary>
	System.WeakReference weak_implementor___SetOnEditActionListener;


	/// <summary>
	/// Factory passed to the event helper; it builds a new implementor for this editor.
	/// </summary>
	global::DevExpress.Xamarin.Android.Editors.IOnEditActionListenerImplementor __CreateIOnEditActionListenerImplementor ()
	{
		// The implementor receives this editor so the events it raises carry it as the sender.
		return new global::DevExpress.Xamarin.Android.Editors.IOnEditActionListenerImplementor (this);
	}

}
}
