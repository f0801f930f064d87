/*
 * Exposes a Java check-box editor view to C# by forwarding each property, method and constructor
 * through JNI to the matching Java member, identified by a "name.signature" key. The shared
 * _members table resolves and caches those Java members. Wrappers for returned objects take over
 * the JNI local references. Value-change notifications flow both ways through the nested listener
 * types: IListenerInvoker lets C# call a Java listener, and IListenerImplementor lets Java call
 * back into C#, where the call becomes an EventHandler invocation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Widget;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Java.Interop;
namespace DevExpress.Xamarin.Android.Editors {
	/// <summary>
	/// Binds this managed type to the Java class of the same path, so that handles of that class
	/// wrap as CheckEdit; DoNotGenerateAcw means no Java callable wrapper is produced for it.
	/// </summary>
	[Register("com/devexpress/editors/CheckEdit", DoNotGenerateAcw = true)]
	public sealed class CheckEdit : FrameLayout, ICheckable {
		/// <summary>
		/// Every JNI lookup in this class goes through this one table, keyed by strings such as
		/// "getValue.()I". A key whose name or signature does not match the Java class fails only
		/// when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/CheckEdit", typeof(CheckEdit));

		[Register("checkboxView")]
		public ImageView CheckboxView {
			get {
				// Reads the Java instance field "checkboxView" directly rather than through a
				// getter method; the key's part after the dot is the field's JNI type descriptor.
				JniObjectReference fieldValue = _members.InstanceFields.GetObjectValue("checkboxView.Landroid/widget/ImageView;", this);
				// TransferLocalRef hands the local reference to the returned wrapper, which
				// releases it, so nothing leaks. A null field yields a zero handle and a null
				// result.
				return Java.Lang.Object.GetObject<ImageView>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a fresh local reference just for this call. The finally
				// block deletes it even if SetValue throws, so repeated sets do not exhaust the
				// local reference table.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try {
					_members.InstanceFields.SetValue("checkboxView.Landroid/widget/ImageView;", this, new JniObjectReference(nativeValue));
				} finally {
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class object that _members resolved; it is shared by every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which peer members to use for this type.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type that this
		/// binding stands for. The base type needs both to resolve calls against the right class.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a JNI call. The
		/// ownership flag decides whether this wrapper must release the incoming reference.
		/// </summary>
		internal CheckEdit(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CheckEdit(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string signature = "(Landroid/content/Context;)V";
			// A handle that is already set means the Java side is already bound to this wrapper,
			// so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null context is passed to Java as a null reference, not rejected here; what
				// the Java constructor does with it is decided on that side.
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				// StartCreateInstance returns the new Java object's local reference. SetHandle
				// binds it to this wrapper and takes ownership of it. FinishCreateInstance then
				// completes the creation for the same signature and arguments. The order matters:
				// the handle must be set before any member is called on this.
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				// Only the raw handle went into args, so the context wrapper has to stay reachable
				// until the JNI call returns.
				GC.KeepAlive(context);
			}
		}

		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CheckEdit(Context context, IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				// The IAttributeSet interface is cast to Java.Lang.Object to reach its JNI handle;
				// an attrs object that is not such a peer would throw InvalidCastException here.
				args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((Java.Lang.Object)attrs).Handle);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				GC.KeepAlive(context);
				GC.KeepAlive(attrs);
			}
		}

		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CheckEdit(Context context, IAttributeSet attrs, int defStyleAttr) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((Java.Lang.Object)attrs).Handle);
				// defStyleAttr is a plain int, so unlike context and attrs it needs no KeepAlive.
				args[2] = new JniArgumentValue(defStyleAttr);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				GC.KeepAlive(context);
				GC.KeepAlive(attrs);
			}
		}

		public unsafe int CheckBoxColor {
			[Register("getCheckBoxColor", "()I", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getCheckBoxColor.()I", this, null); }
			[Register("setCheckBoxColor", "(I)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setCheckBoxColor.(I)V", this, args);
			}
		}

		public unsafe Drawable CheckboxDrawable {
			[Register("getCheckboxDrawable", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				// A Java null comes back as a zero handle, which GetObject turns into a null
				// Drawable.
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getCheckboxDrawable.()Landroid/graphics/drawable/Drawable;", this, null);
				return Java.Lang.Object.GetObject<Drawable>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setCheckboxDrawable", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					// Passing null hands Java a null reference; the finally block keeps a non-null
					// drawable alive until the call has finished.
					args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setCheckboxDrawable.(Landroid/graphics/drawable/Drawable;)V", this, args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		public unsafe GravityFlags CheckboxGravity {
			[Register("getCheckboxGravity", "()I", "")]
			get { return (GravityFlags)_members.InstanceMethods.InvokeNonvirtualInt32Method("getCheckboxGravity.()I", this, null); }
			[Register("setCheckboxGravity", "(I)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue((int)value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setCheckboxGravity.(I)V", this, args);
			}
		}

		public unsafe int CheckboxIndent {
			[Register("getCheckboxIndent", "()I", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getCheckboxIndent.()I", this, null); }
			[Register("setCheckboxIndent", "(I)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setCheckboxIndent.(I)V", this, args);
			}
		}

		public unsafe CheckBoxPosition CheckboxPosition {
			[Register("getCheckboxPosition", "()I", "")]
			get { return (CheckBoxPosition)_members.InstanceMethods.InvokeNonvirtualInt32Method("getCheckboxPosition.()I", this, null); }
			[Register("setCheckboxPosition", "(I)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue((int)value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setCheckboxPosition.(I)V", this, args);
			}
		}

		public unsafe PorterDuff.Mode CheckboxTintMode {
			[Register("getCheckboxTintMode", "()Landroid/graphics/PorterDuff$Mode;", "")]
			get {
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getCheckboxTintMode.()Landroid/graphics/PorterDuff$Mode;", this, null);
				// PorterDuff.Mode is a Java enum object here, not a C# enum, so it is wrapped like
				// any other object reference and can be null.
				return Java.Lang.Object.GetObject<PorterDuff.Mode>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setCheckboxTintMode", "(Landroid/graphics/PorterDuff$Mode;)V", "")]
			set {
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setCheckboxTintMode.(Landroid/graphics/PorterDuff$Mode;)V", this, args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		public unsafe bool Checked {
			[Register("isChecked", "()Z", "")]
			get { return _members.InstanceMethods.InvokeAbstractBooleanMethod("isChecked.()Z", this, null); }
			[Register("setChecked", "(Z)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeAbstractVoidMethod("setChecked.(Z)V", this, args);
			}
		}

		public unsafe int CheckedCheckBoxColor {
			[Register("getCheckedCheckBoxColor", "()I", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getCheckedCheckBoxColor.()I", this, null); }
			[Register("setCheckedCheckBoxColor", "(I)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setCheckedCheckBoxColor.(I)V", this, args);
			}
		}

		public unsafe int DisabledCheckBoxColor {
			[Register("getDisabledCheckBoxColor", "()I", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getDisabledCheckBoxColor.()I", this, null); }
			[Register("setDisabledCheckBoxColor", "(I)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setDisabledCheckBoxColor.(I)V", this, args);
			}
		}

		public unsafe int DisabledCheckedCheckBoxColor {
			[Register("getDisabledCheckedCheckBoxColor", "()I", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getDisabledCheckedCheckBoxColor.()I", this, null); }
			[Register("setDisabledCheckedCheckBoxColor", "(I)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setDisabledCheckedCheckBoxColor.(I)V", this, args);
			}
		}

		public unsafe int DisabledLabelTextColor {
			[Register("getDisabledLabelTextColor", "()I", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getDisabledLabelTextColor.()I", this, null); }
			[Register("setDisabledLabelTextColor", "(I)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setDisabledLabelTextColor.(I)V", this, args);
			}
		}

		public unsafe bool IntermediateValueUserInputted {
			// A plain boolean flag on the Java object, read and written non-virtually like the
			// other properties.
			[Register("isIntermediateValueUserInputted", "()Z", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isIntermediateValueUserInputted.()Z", this, null); }
			[Register("setIntermediateValueUserInputted", "(Z)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setIntermediateValueUserInputted.(Z)V", this, args);
			}
		}

		public unsafe Java.Lang.ICharSequence LabelFormatted {
			[Register("getLabel", "()Ljava/lang/CharSequence;", "")]
			get {
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getLabel.()Ljava/lang/CharSequence;", this, null);
				return Java.Lang.Object.GetObject<Java.Lang.ICharSequence>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setLabel", "(Ljava/lang/CharSequence;)V", "")]
			set {
				// CharSequence.ToLocalJniHandle converts the managed sequence to a local
				// reference, which the finally block deletes after setLabel returns; value is kept
				// alive alongside it.
				IntPtr nativeValue = CharSequence.ToLocalJniHandle(value);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeValue);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setLabel.(Ljava/lang/CharSequence;)V", this, args);
				} finally {
					JNIEnv.DeleteLocalRef(nativeValue);
					GC.KeepAlive(value);
				}
			}
		}

		public string Label {
			// Calls getLabel through JNI twice when the label is non-null, once for the test and
			// once for ToString, so each read makes two Java calls.
			get { return LabelFormatted == null ? null : LabelFormatted.ToString(); }
			set {
				// Wraps the string in a Java string and assigns it through LabelFormatted. Because
				// setLabel has already returned by then, the wrapper can be disposed at once. A
				// null string clears the label by passing a Java null.
				Java.Lang.String javaValue = value == null ? null : new Java.Lang.String(value);
				LabelFormatted = javaValue;
				if (javaValue != null)
					javaValue.Dispose();
			}
		}

		public unsafe GravityFlags LabelGravity {
			[Register("getLabelGravity", "()I", "")]
			get { return (GravityFlags)_members.InstanceMethods.InvokeNonvirtualInt32Method("getLabelGravity.()I", this, null); }
			[Register("setLabelGravity", "(I)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue((int)value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setLabelGravity.(I)V", this, args);
			}
		}

		public unsafe PaintFlags LabelPaintFlags {
			[Register("getLabelPaintFlags", "()I", "")]
			get { return (PaintFlags)_members.InstanceMethods.InvokeNonvirtualInt32Method("getLabelPaintFlags.()I", this, null); }
			[Register("setLabelPaintFlags", "(I)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue((int)value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setLabelPaintFlags.(I)V", this, args);
			}
		}

		public unsafe int LabelTextAlignment {
			[Register("getLabelTextAlignment", "()I", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getLabelTextAlignment.()I", this, null); }
			[Register("setLabelTextAlignment", "(I)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setLabelTextAlignment.(I)V", this, args);
			}
		}

		public unsafe int LabelTextColor {
			[Register("getLabelTextColor", "()I", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getLabelTextColor.()I", this, null); }
			[Register("setLabelTextColor", "(I)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setLabelTextColor.(I)V", this, args);
			}
		}

		public unsafe float LabelTextSize {
			[Register("getLabelTextSize", "()F", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualSingleMethod("getLabelTextSize.()F", this, null); }
			[Register("setLabelTextSize", "(F)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setLabelTextSize.(F)V", this, args);
			}
		}

		public unsafe Typeface LabelTypeface {
			[Register("getLabelTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getLabelTypeface.()Landroid/graphics/Typeface;", this, null);
				return Java.Lang.Object.GetObject<Typeface>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setLabelTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setLabelTypeface.(Landroid/graphics/Typeface;)V", this, args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		public unsafe CheckEdit.IListener Listener {
			[Register("getListener", "()Lcom/devexpress/editors/CheckEdit$Listener;", "")]
			get {
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getListener.()Lcom/devexpress/editors/CheckEdit$Listener;", this, null);
				// A listener implemented in C# comes back as its existing managed object. A plain
				// Java listener is wrapped through IListenerInvoker, the type named in the
				// IListener registration.
				return Java.Lang.Object.GetObject<CheckEdit.IListener>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setListener", "(Lcom/devexpress/editors/CheckEdit$Listener;)V", "")]
			set {
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					// The listener is cast to Java.Lang.Object to obtain its handle, so it must be
					// a Java peer such as IListenerImplementor or a Java.Lang.Object subclass.
					args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setListener.(Lcom/devexpress/editors/CheckEdit$Listener;)V", this, args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		public unsafe bool ShouldHandleClick {
			[Register("getShouldHandleClick", "()Z", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldHandleClick.()Z", this, null); }
			[Register("setShouldHandleClick", "(Z)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setShouldHandleClick.(Z)V", this, args);
			}
		}

		public unsafe CheckEditValue Value {
			[Register("getValue", "()I", "")]
			get { return (CheckEditValue)_members.InstanceMethods.InvokeNonvirtualInt32Method("getValue.()I", this, null); }
			[Register("setValue", "(I)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue((int)value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setValue.(I)V", this, args);
			}
		}

		[Register("beginInit", "()V", "")]
		public unsafe void BeginInit() {
			// beginInit and endInit are forwarded as-is; what the Java object does between the two
			// calls is decided entirely on the Java side.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("beginInit.()V", this, null);
		}

		[Register("endInit", "()V", "")]
		public unsafe void EndInit() {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("endInit.()V", this, null);
		}

		/// <summary>
		/// Shared body of the four static drawable getters. member is the "name.signature" key of a
		/// static Java method that takes a Context and returns a Drawable. The result is null when
		/// Java returns null.
		/// </summary>
		static unsafe Drawable InvokeStaticDrawableGetter(string member, Context context) {
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(member, args);
				return Java.Lang.Object.GetObject<Drawable>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive(context);
			}
		}

		[Register("getDefaultCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public static Drawable GetDefaultCheckboxDrawable(Context context) {
			// Each public getter differs only in the static Java method it names, so a new variant
			// needs nothing more than a new key string.
			return InvokeStaticDrawableGetter("getDefaultCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", context);
		}

		[Register("getDefaultCheckedCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public static Drawable GetDefaultCheckedCheckboxDrawable(Context context) {
			return InvokeStaticDrawableGetter("getDefaultCheckedCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", context);
		}

		[Register("getDefaultIndeterminateCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public static Drawable GetDefaultIndeterminateCheckboxDrawable(Context context) {
			return InvokeStaticDrawableGetter("getDefaultIndeterminateCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", context);
		}

		[Register("getDefaultUncheckedCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public static Drawable GetDefaultUncheckedCheckboxDrawable(Context context) {
			return InvokeStaticDrawableGetter("getDefaultUncheckedCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", context);
		}

		[Register("setCheckboxIndent", "(IF)V", "")]
		public unsafe void SetCheckboxIndent([GeneratedEnum] ComplexUnitType unit, float value) {
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue((int)unit);
			args[1] = new JniArgumentValue(value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("setCheckboxIndent.(IF)V", this, args);
		}

		[Register("setLabelTextSize", "(IF)V", "")]
		public unsafe void SetLabelTextSize([GeneratedEnum] ComplexUnitType unit, float value) {
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue((int)unit);
			args[1] = new JniArgumentValue(value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("setLabelTextSize.(IF)V", this, args);
		}

		[Register("setValue", "(IZ)V", "")]
		public unsafe void SetValue([GeneratedEnum] CheckEditValue value, bool animated) {
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue((int)value);
			args[1] = new JniArgumentValue(animated);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("setValue.(IZ)V", this, args);
		}

		[Register("toggle", "()V", "")]
		public unsafe void Toggle() {
			// Dispatched virtually like Checked, because toggle is the third Checkable interface
			// method.
			_members.InstanceMethods.InvokeAbstractVoidMethod("toggle.()V", this, null);
		}

		/// <summary>
		/// Builds an implementor with this edit as its sender, so any handler attached to it
		/// receives this CheckEdit as the event sender.
		/// </summary>
		CheckEdit.IListenerImplementor __CreateIListenerImplementor() {
			return new CheckEdit.IListenerImplementor(this);
		}

		[Register("com/devexpress/editors/CheckEdit$Listener", DoNotGenerateAcw = true)]
		internal class IListenerInvoker : Java.Lang.Object, CheckEdit.IListener {
			static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/CheckEdit$Listener", typeof(CheckEdit.IListenerInvoker));
			/// <summary>
			/// The native callback delegate is created once and shared by all instances, so it
			/// stays referenced for as long as Java may call it.
			/// </summary>
			static Delegate cb_onValueChanged_Lcom_devexpress_editors_CheckEdit_I;
			/// <summary>
			/// Global reference to the wrapped object's runtime class, used for the method ID
			/// lookup. It is per instance because different Java classes may implement the
			/// interface.
			/// </summary>
			IntPtr class_ref;
			IntPtr id_onValueChanged_Lcom_devexpress_editors_CheckEdit_I;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static CheckEdit.IListener GetObject(IntPtr handle, JniHandleOwnership transfer) {
				return Java.Lang.Object.GetObject<CheckEdit.IListener>(handle, transfer);
			}

			static IntPtr Validate(IntPtr handle) {
				// Runs inside the base constructor call, so a handle that does not implement the
				// listener interface throws before any wrapper state is set up.
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.devexpress.editors.CheckEdit.Listener'.");
				return handle;
			}

			protected override void Dispose(bool disposing) {
				// Releases the global class reference once; zeroing it afterwards makes a repeated
				// Dispose skip the delete.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			public IListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer) {
				// GetObjectClass yields only a local reference, which is invalid once the current
				// native frame ends. It is promoted to a global reference, and the local one is
				// deleted right away.
				IntPtr localRef = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localRef);
				JNIEnv.DeleteLocalRef(localRef);
			}

			static Delegate GetOnValueChanged_Lcom_devexpress_editors_CheckEdit_IHandler() {
				// Lazily wraps n_OnValueChanged with JNINativeWrapper.CreateDelegate. This getter
				// is the one that the connector string on IListener.OnValueChanged names for
				// registering the native method.
				if (cb_onValueChanged_Lcom_devexpress_editors_CheckEdit_I == null)
					cb_onValueChanged_Lcom_devexpress_editors_CheckEdit_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_OnValueChanged_Lcom_devexpress_editors_CheckEdit_I));
				return cb_onValueChanged_Lcom_devexpress_editors_CheckEdit_I;
			}

			static void n_OnValueChanged_Lcom_devexpress_editors_CheckEdit_I(IntPtr jnienv, IntPtr native__this, IntPtr native_edit, int native_newValue) {
				// Entry point when Java calls onValueChanged on a listener implemented in C#.
				// DoNotTransfer is used because the JNI arguments stay owned by the caller, so
				// these wrappers must not release them.
				CheckEdit.IListener listener = Java.Lang.Object.GetObject<CheckEdit.IListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				CheckEdit edit = Java.Lang.Object.GetObject<CheckEdit>(native_edit, JniHandleOwnership.DoNotTransfer);
				// The int is cast to the enum without range checks, matching how Value converts
				// it.
				CheckEditValue newValue = (CheckEditValue)native_newValue;
				listener.OnValueChanged(edit, newValue);
			}

			public unsafe void OnValueChanged(CheckEdit edit, [GeneratedEnum] CheckEditValue newValue) {
				// The method ID is looked up on the first call only and cached per instance, since
				// each instance may wrap a different class.
				if (id_onValueChanged_Lcom_devexpress_editors_CheckEdit_I == IntPtr.Zero)
					id_onValueChanged_Lcom_devexpress_editors_CheckEdit_I = JNIEnv.GetMethodID(class_ref, "onValueChanged", "(Lcom/devexpress/editors/CheckEdit;I)V");
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(edit == null ? IntPtr.Zero : edit.Handle);
				args[1] = new JValue((int)newValue);
				// Calls onValueChanged virtually on the Java object; a null edit is sent as a Java
				// null.
				JNIEnv.CallVoidMethod(Handle, id_onValueChanged_Lcom_devexpress_editors_CheckEdit_I, args);
			}
		}

		/// <summary>
		/// Carries the edit and the new value that IListenerImplementor passes with each
		/// value-change event.
		/// </summary>
		public class EventArgs : System.EventArgs {
			CheckEdit edit;
			CheckEditValue newValue;

			public EventArgs(CheckEdit edit, CheckEditValue newValue) {
				this.edit = edit;
				this.newValue = newValue;
			}
		}

		[Register("mono/com/devexpress/editors/CheckEdit_ListenerImplementor")]
		internal sealed class IListenerImplementor : Java.Lang.Object, CheckEdit.IListener {
			object sender;
			public EventHandler<CheckEdit.EventArgs> Handler;

			public IListenerImplementor(object sender)
				: base(JNIEnv.StartCreateInstance("mono/com/devexpress/editors/CheckEdit_ListenerImplementor", "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef) {
				JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
				this.sender = sender;
			}

			public void OnValueChanged(CheckEdit edit, [GeneratedEnum] CheckEditValue newValue) {
				// Copying the delegate to a local first means that a handler removed between the
				// null test and the call cannot cause a NullReferenceException.
				EventHandler<CheckEdit.EventArgs> handler = Handler;
				if (handler != null)
					handler(sender, new CheckEdit.EventArgs(edit, newValue));
			}

			internal static bool __IsEmpty(CheckEdit.IListenerImplementor value) {
				// Reports whether every handler has been removed, letting the caller decide that
				// this implementor no longer needs to stay attached.
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Maps the Java Listener interface to this C# interface and names IListenerInvoker as the
		/// type used to wrap Java implementations.
		/// </summary>
		[Register("com/devexpress/editors/CheckEdit$Listener", "", "DevExpress.Xamarin.Android.Editors.CheckEdit/IListenerInvoker")]
		public interface IListener : IJavaObject, IDisposable, IJavaPeerable {
			/// <summary>
			/// The connector string names the static handler getter and its assembly-qualified
			/// type, which supply the native delegate for onValueChanged when Java calls a C#
			/// implementation.
			/// </summary>
			[Register("onValueChanged", "(Lcom/devexpress/editors/CheckEdit;I)V", "GetOnValueChanged_Lcom_devexpress_editors_CheckEdit_IHandler:DevExpress.Xamarin.Android.Editors.CheckEdit/IListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnValueChanged(CheckEdit edit, [GeneratedEnum] CheckEditValue newValue);
		}
	}
}
