/*
 * Binds a Java auto-complete text editor. Managed code can construct it, read and set its
 * dropdown, suggestion and submit-icon options, drive the dropdown, and receive its callbacks as
 * .NET events. Accessors and methods each make one JNI call through the shared _members cache,
 * nonvirtual except for Style. The first subscription to an event creates a Java-callable
 * implementor, installs it as the editor's listener and keeps only a weak reference to it;
 * removing the last handler clears that listener. TextChanged, SuggestionChosen and QuerySubmitted
 * share one implementor and one listener slot.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.Register ("com/devexpress/editors/AutoCompleteEdit", DoNotGenerateAcw=true)]
	public class AutoCompleteEdit : ItemsEditBase {
		/// <summary>
		/// Caches this Java class and the method IDs that every accessor and method below looks up
		/// by "name.signature".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/AutoCompleteEdit", typeof (AutoCompleteEdit));

		/// <summary>
		/// new hides the base class's class_ref, so code in this assembly that names
		/// AutoCompleteEdit gets this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java editor; the wrapper then owns or borrows
		/// the reference, as transfer says.
		/// </summary>
		protected AutoCompleteEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java editor for the given context. Passing IntPtr.Zero to the base leaves
		/// creation to the body.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AutoCompleteEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// A non-zero handle means this wrapper is already bound to a Java instance, so no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed on as Java null rather than rejected here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets StartCreateInstance build the Java object for a
				// managed subclass as well. Ownership of the new local reference passes to this
				// wrapper before FinishCreateInstance runs the constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context wrapper, and so its handle, alive until the Java constructor
				// has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The only override and the only virtual invocation here: the call dispatches to any Java
		/// override of getStyle and wraps the result as a TextEditStyle.
		/// </summary>
		public override unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/editors/style/TextEditStyle;";
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter wraps whatever Java returns as an ICollectionViewOwner and takes over the
		/// local reference. The setter sends the value's handle, or Java null when value is null.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner CollectionViewOwner {
			[Register ("getCollectionViewOwner", "()Lcom/devexpress/editors/utils/popupmanagers/CollectionViewOwner;", "")]
			get {
				const string __id = "getCollectionViewOwner.()Lcom/devexpress/editors/utils/popupmanagers/CollectionViewOwner;";
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwner> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCollectionViewOwner", "(Lcom/devexpress/editors/utils/popupmanagers/CollectionViewOwner;)V", "")]
			set {
				const string __id = "setCollectionViewOwner.(Lcom/devexpress/editors/utils/popupmanagers/CollectionViewOwner;)V";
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
		/// Int properties like this one return the Java getter's result directly and send the set
		/// value unchanged. Nothing is cached, so every read is a fresh JNI call.
		/// </summary>
		public unsafe int DropDownBackgroundColor {
			[Register ("getDropDownBackgroundColor", "()I", "")]
			get {
				const string __id = "getDropDownBackgroundColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setDropDownBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setDropDownBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The formatter type is the nested Formatter interface of ComboBoxEdit, on both the Java
		/// and the managed side; the setter sends its handle, or Java null.
		/// </summary>
		public unsafe ComboBoxEdit.IFormatter Formatter {
			[Register ("getFormatter", "()Lcom/devexpress/editors/ComboBoxEdit$Formatter;", "")]
			get {
				const string __id = "getFormatter.()Lcom/devexpress/editors/ComboBoxEdit$Formatter;";
				return global::Java.Lang.Object.GetObject<ComboBoxEdit.IFormatter> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFormatter", "(Lcom/devexpress/editors/ComboBoxEdit$Formatter;)V", "")]
			set {
				const string __id = "setFormatter.(Lcom/devexpress/editors/ComboBoxEdit$Formatter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe bool KeepFocusOnItemSelection {
			[Register ("getKeepFocusOnItemSelection", "()Z", "")]
			get {
				const string __id = "getKeepFocusOnItemSelection.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setKeepFocusOnItemSelection", "(Z)V", "")]
			set {
				const string __id = "setKeepFocusOnItemSelection.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// This is the listener slot that the DropDownStateChanged event writes to. Assigning it
		/// directly replaces whatever listener the event installed, and the event only registers a
		/// listener when it creates a new implementor.
		/// </summary>
		public unsafe IDropDownStateChangedListener DropDownStateChangedListener {
			[Register ("getDropDownStateChangedListener", "()Lcom/devexpress/editors/DropDownStateChangedListener;", "")]
			get {
				const string __id = "getDropDownStateChangedListener.()Lcom/devexpress/editors/DropDownStateChangedListener;";
				return global::Java.Lang.Object.GetObject<IDropDownStateChangedListener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDropDownStateChangedListener", "(Lcom/devexpress/editors/DropDownStateChangedListener;)V", "")]
			set {
				const string __id = "setDropDownStateChangedListener.(Lcom/devexpress/editors/DropDownStateChangedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int DisabledSubmitIconColor {
			[Register ("getDisabledSubmitIconColor", "()I", "")]
			get {
				const string __id = "getDisabledSubmitIconColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setDisabledSubmitIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledSubmitIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// LoadingInProcess and ManageLoadingAutomatically are separate Java properties; the
		/// managed side adds no link between them.
		/// </summary>
		public unsafe bool LoadingInProcess {
			[Register ("getLoadingInProcess", "()Z", "")]
			get {
				const string __id = "getLoadingInProcess.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setLoadingInProcess", "(Z)V", "")]
			set {
				const string __id = "setLoadingInProcess.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool ManageLoadingAutomatically {
			[Register ("getManageLoadingAutomatically", "()Z", "")]
			get {
				const string __id = "getManageLoadingAutomatically.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setManageLoadingAutomatically", "(Z)V", "")]
			set {
				const string __id = "setManageLoadingAutomatically.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The getter turns the returned Java string into a .NET string and frees its local
		/// reference. The setter creates a Java string for the call and deletes it in finally.
		/// </summary>
		public unsafe string NoSuggestionsText {
			[Register ("getNoSuggestionsText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getNoSuggestionsText.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNoSuggestionsText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setNoSuggestionsText.(Ljava/lang/String;)V";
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
		/// This is typed as a boxed java.lang.Float, not a float, so a null size can be read or
		/// sent as Java null. SetNoSuggestionTextSize, by contrast, takes a unit and a primitive
		/// size.
		/// </summary>
		public unsafe global::Java.Lang.Float NoSuggestionsTextSize {
			[Register ("getNoSuggestionsTextSize", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getNoSuggestionsTextSize.()Ljava/lang/Float;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNoSuggestionsTextSize", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setNoSuggestionsTextSize.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::Android.Content.Res.ColorStateList NoSuggestionsTextTint {
			[Register ("getNoSuggestionsTextTint", "()Landroid/content/res/ColorStateList;", "")]
			get {
				const string __id = "getNoSuggestionsTextTint.()Landroid/content/res/ColorStateList;";
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNoSuggestionsTextTint", "(Landroid/content/res/ColorStateList;)V", "")]
			set {
				const string __id = "setNoSuggestionsTextTint.(Landroid/content/res/ColorStateList;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::Android.Graphics.Typeface NoSuggestionsTypeface {
			[Register ("getNoSuggestionsTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getNoSuggestionsTypeface.()Landroid/graphics/Typeface;";
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNoSuggestionsTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setNoSuggestionsTypeface.(Landroid/graphics/Typeface;)V";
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
		/// Object-typed setters like this one hold the argument with GC.KeepAlive until the Java
		/// call returns, so a wrapper that is otherwise unreachable cannot be finalized mid-call.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable SubmitIcon {
			[Register ("getSubmitIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getSubmitIcon.()Landroid/graphics/drawable/Drawable;";
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSubmitIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setSubmitIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int SubmitIconColor {
			[Register ("getSubmitIconColor", "()I", "")]
			get {
				const string __id = "getSubmitIconColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setSubmitIconColor", "(I)V", "")]
			set {
				const string __id = "setSubmitIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The enum crosses JNI as its int value. The getter casts the returned int to
		/// IconVisibility without checking it, so a number the enum does not define comes through
		/// as that number; the setter sends (int)value.
		/// </summary>
		public unsafe IconVisibility SubmitIconVisibility {
			[Register ("getSubmitIconVisibility", "()I", "")]
			get {
				const string __id = "getSubmitIconVisibility.()I";
				return (IconVisibility) _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setSubmitIconVisibility", "(I)V", "")]
			set {
				const string __id = "setSubmitIconVisibility.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int WaitIndicatorColor {
			[Register ("getWaitIndicatorColor", "()I", "")]
			get {
				const string __id = "getWaitIndicatorColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setWaitIndicatorColor", "(I)V", "")]
			set {
				const string __id = "setWaitIndicatorColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// This is the listener slot used by the SelectionChanged event; assigning it directly
		/// affects that event in the same way as DropDownStateChangedListener.
		/// </summary>
		public unsafe ISelectionChangedListener SelectionChangedListener {
			[Register ("getSelectionChangedListener", "()Lcom/devexpress/editors/SelectionChangedListener;", "")]
			get {
				const string __id = "getSelectionChangedListener.()Lcom/devexpress/editors/SelectionChangedListener;";
				return global::Java.Lang.Object.GetObject<ISelectionChangedListener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSelectionChangedListener", "(Lcom/devexpress/editors/SelectionChangedListener;)V", "")]
			set {
				const string __id = "setSelectionChangedListener.(Lcom/devexpress/editors/SelectionChangedListener;)V";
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
		/// ShowDropDown and DismissDropDown take no arguments, so they pass a null argument pointer
		/// to the nonvirtual call.
		/// </summary>
		[Register ("showDropDown", "()V", "")]
		public unsafe void ShowDropDown ()
		{
			const string __id = "showDropDown.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("dismissDropDown", "()V", "")]
		public unsafe void DismissDropDown ()
		{
			const string __id = "dismissDropDown.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("handleSuggestionChosen", "()V", "")]
		public unsafe void HandleSuggestionChosen ()
		{
			const string __id = "handleSuggestionChosen.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("resetNoSuggestionTextPadding", "()V", "")]
		public unsafe void ResetNoSuggestionTextPadding ()
		{
			const string __id = "resetNoSuggestionTextPadding.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The unit is sent as its int value, followed by the four float edges in start, top, end,
		/// bottom order, matching "(IFFFF)V". For example, (ComplexUnitType.Dip, 8, 4, 8, 4) sends
		/// the Dip int and then 8, 4, 8, 4. Start and end are used rather than left and right.
		/// </summary>
		[Register ("setNoSuggestionTextPaddingRelative", "(IFFFF)V", "")]
		public unsafe void SetNoSuggestionTextPaddingRelative (global::Android.Util.ComplexUnitType unit, float start, float top, float end, float bottom)
		{
			const string __id = "setNoSuggestionTextPaddingRelative.(IFFFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (start);
			__args [2] = new JniArgumentValue (top);
			__args [3] = new JniArgumentValue (end);
			__args [4] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Takes a unit and a primitive float, unlike the boxed NoSuggestionsTextSize property; the
		/// unit is converted to its int value for the "(IF)V" call.
		/// </summary>
		[Register ("setNoSuggestionTextSize", "(IF)V", "")]
		public unsafe void SetNoSuggestionTextSize (global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setNoSuggestionTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Sends the index unchanged; no range check happens here.
		/// </summary>
		[Register ("setSelection", "(I)V", "")]
		public unsafe void SetSelection (int index)
		{
			const string __id = "setSelection.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Weak reference to the implementor behind DropDownStateChanged. The Java listener slot
		/// holds the implementor, so the managed side keeps only a weak link. If the implementor
		/// has been collected, the next subscription creates and installs a new one.
		/// </summary>
		WeakReference weak_implementor_DropDownStateChangedListener;
		
		/// <summary>
		/// Factory handed to EventHelper, so an implementor is built only when one is needed; it is
		/// given this editor.
		/// </summary>
		IDropDownStateChangedListenerImplementor __CreateIDropDownStateChangedListenerImplementor ()
		{
			return new IDropDownStateChangedListenerImplementor (this);
		}
		
		public event EventHandler<DropDownStateChangedEventArgs> DropDownStateChanged {
			// Adding a handler reuses the live implementor if there is one. Otherwise it creates
			// one, sets it as DropDownStateChangedListener and records it in the weak reference,
			// then appends the handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IDropDownStateChangedListener, IDropDownStateChangedListenerImplementor> (
						ref weak_implementor_DropDownStateChangedListener,
						__CreateIDropDownStateChangedListenerImplementor,
						(__v) => DropDownStateChangedListener = __v,
						(__h) => __h.Handler += value);
			}
			// Removing a handler detaches it. Once __IsEmpty reports that no handlers are left,
			// the listener property is set to null so Java stops calling the implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IDropDownStateChangedListener, IDropDownStateChangedListenerImplementor> (
						ref weak_implementor_DropDownStateChangedListener,
						IDropDownStateChangedListenerImplementor.__IsEmpty,
						(__v) => DropDownStateChangedListener = null,
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Uses the same weak-reference scheme as DropDownStateChanged, for the selection listener.
		/// </summary>
		WeakReference weak_implementor_SelectionChangedListener;
		
		ISelectionChangedListenerImplementor __CreateISelectionChangedListenerImplementor ()
		{
			return new ISelectionChangedListenerImplementor (this);
		}
		
		/// <summary>
		/// Subscribes through the SelectionChangedListener slot; the listener stays installed until
		/// the last handler is removed.
		/// </summary>
		public event EventHandler<SelectionChangedEventArgs> SelectionChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<ISelectionChangedListener, ISelectionChangedListenerImplementor> (
						ref weak_implementor_SelectionChangedListener,
						__CreateISelectionChangedListenerImplementor,
						(__v) => SelectionChangedListener = __v,
						(__h) => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<ISelectionChangedListener, ISelectionChangedListenerImplementor> (
						ref weak_implementor_SelectionChangedListener,
						ISelectionChangedListenerImplementor.__IsEmpty,
						(__v) => SelectionChangedListener = null,
						(__h) => __h.Handler -= value);
			}
		}

		// Told when the text changes (and why), a suggestion is chosen or the query is submitted.
		[Register ("com/devexpress/editors/AutoCompleteEdit$OnSuggestionListener", "", "")]
		public interface IOnSuggestionListener : IJavaObject, IDisposable, IJavaPeerable {
			/// <summary>
			/// The reason arrives as an int, as the "(I)V" signature shows, and GeneratedEnum marks
			/// the parameter as the AutoCompleteTextChangeReason enum for that int.
			/// </summary>
			[Register ("onTextChanged", "(I)V", "")]
			void OnTextChanged ([global::Android.Runtime.GeneratedEnum] AutoCompleteTextChangeReason reason);
			[Register ("onSuggestionChosen", "(Ljava/lang/Object;)V", "")]
			void OnSuggestionChosen (global::Java.Lang.Object item);
			/// <summary>
			/// The query text arrives as a CharSequence rather than a String, so handlers get an
			/// ICharSequence.
			/// </summary>
			[Register ("onQuerySubmitted", "(Ljava/lang/CharSequence;)V", "")]
			void OnQuerySubmitted (global::Java.Lang.ICharSequence queryText);
		}

		/// <summary>
		/// This single listener slot is shared by TextChanged, SuggestionChosen and QuerySubmitted.
		/// Assigning it directly replaces the shared implementor on the Java side. Later
		/// subscriptions to those events do not reinstall their implementor while it is still
		/// alive.
		/// </summary>
		public unsafe IOnSuggestionListener OnSuggestionListener {
			[Register ("getOnSuggestionListener", "()Lcom/devexpress/editors/AutoCompleteEdit$OnSuggestionListener;", "")]
			get {
				const string __id = "getOnSuggestionListener.()Lcom/devexpress/editors/AutoCompleteEdit$OnSuggestionListener;";
				return global::Java.Lang.Object.GetObject<IOnSuggestionListener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOnSuggestionListener", "(Lcom/devexpress/editors/AutoCompleteEdit$OnSuggestionListener;)V", "")]
			set {
				const string __id = "setOnSuggestionListener.(Lcom/devexpress/editors/AutoCompleteEdit$OnSuggestionListener;)V";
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
		/// One weak reference serves all three suggestion events, so they share one implementor.
		/// For example, subscribing to TextChanged and then QuerySubmitted installs the listener
		/// once. The listener is cleared only when all three handler fields are empty.
		/// </summary>
		WeakReference weak_implementor_OnSuggestionListener;

		/// <summary>
		/// new hides the inherited TextChanged event, so a handler added through a base-class
		/// reference goes to that event, not to this listener.
		/// </summary>
		public new event EventHandler<TextChangedEventArgs> TextChanged {
			add {
				// Unlike the two events above, the factory here is an inline lambda; the
				// implementor is given this editor and passes it as sender to every handler.
				global::Java.Interop.EventHelper.AddEventHandler<IOnSuggestionListener, IOnSuggestionListenerImplementor> (
						ref weak_implementor_OnSuggestionListener,
						() => new IOnSuggestionListenerImplementor (this),
						(__v) => OnSuggestionListener = __v,
						(__h) => __h.TextHandler += value);
			}
			remove {
				// The listener is set back to null only when the last handler of all three kinds
				// is removed, not just the last TextChanged handler.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnSuggestionListener, IOnSuggestionListenerImplementor> (
						ref weak_implementor_OnSuggestionListener,
						IOnSuggestionListenerImplementor.__IsEmpty,
						(__v) => OnSuggestionListener = null,
						(__h) => __h.TextHandler -= value);
			}
		}

		/// <summary>
		/// Adds to SuggestionHandler on the shared implementor; if another suggestion event already
		/// installed it, no new listener is set.
		/// </summary>
		public event EventHandler<SuggestionChosenEventArgs> SuggestionChosen {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnSuggestionListener, IOnSuggestionListenerImplementor> (
						ref weak_implementor_OnSuggestionListener,
						() => new IOnSuggestionListenerImplementor (this),
						(__v) => OnSuggestionListener = __v,
						(__h) => __h.SuggestionHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnSuggestionListener, IOnSuggestionListenerImplementor> (
						ref weak_implementor_OnSuggestionListener,
						IOnSuggestionListenerImplementor.__IsEmpty,
						(__v) => OnSuggestionListener = null,
						(__h) => __h.SuggestionHandler -= value);
			}
		}

		/// <summary>
		/// Follows the same pattern, using QueryHandler.
		/// </summary>
		public event EventHandler<QuerySubmittedEventArgs> QuerySubmitted {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnSuggestionListener, IOnSuggestionListenerImplementor> (
						ref weak_implementor_OnSuggestionListener,
						() => new IOnSuggestionListenerImplementor (this),
						(__v) => OnSuggestionListener = __v,
						(__h) => __h.QueryHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnSuggestionListener, IOnSuggestionListenerImplementor> (
						ref weak_implementor_OnSuggestionListener,
						IOnSuggestionListenerImplementor.__IsEmpty,
						(__v) => OnSuggestionListener = null,
						(__h) => __h.QueryHandler -= value);
			}
		}

		// Java-callable listener that raises the handlers of the events above when the native editor reports them.
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/AutoCompleteEdit_OnSuggestionListenerImplementor")]
		internal sealed class IOnSuggestionListenerImplementor : global::Java.Lang.Object, IOnSuggestionListener {
			/// <summary>
			/// The editor that created this implementor, passed as sender so that handlers see the
			/// AutoCompleteEdit rather than the listener.
			/// </summary>
			readonly object sender;

			/// <summary>
			/// There is one public delegate field per callback. The events above combine handlers
			/// into these fields with += and -=, and a null field means that callback has no
			/// subscribers.
			/// </summary>
			public EventHandler<TextChangedEventArgs> TextHandler;
			public EventHandler<SuggestionChosenEventArgs> SuggestionHandler;
			public EventHandler<QuerySubmittedEventArgs> QueryHandler;

			/// <summary>
			/// Creates the Java half of this listener from the registered class name with its
			/// no-argument constructor. This wrapper takes ownership of the local reference before
			/// FinishCreateInstance runs.
			/// </summary>
			public IOnSuggestionListenerImplementor (object sender)
				: base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/AutoCompleteEdit_OnSuggestionListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// True only when none of the three delegates has a handler; RemoveEventHandler uses it
			/// to decide when to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnSuggestionListenerImplementor value)
			{
				return value.TextHandler == null && value.SuggestionHandler == null && value.QueryHandler == null;
			}

			public void OnTextChanged ([global::Android.Runtime.GeneratedEnum] AutoCompleteTextChangeReason reason) {
				// Copying the delegate first means that a handler removed on another thread
				// between the null check and the call cannot cause a null invocation.
				var eh = TextHandler;
				if (eh != null)
					eh (sender, new TextChangedEventArgs (reason));
			}

			public void OnSuggestionChosen (global::Java.Lang.Object item) {
				// The chosen item goes into the args unchanged, as a Java.Lang.Object; handlers
				// cast or convert it themselves.
				var eh = SuggestionHandler;
				if (eh != null)
					eh (sender, new SuggestionChosenEventArgs (item));
			}

			public void OnQuerySubmitted (global::Java.Lang.ICharSequence queryText) {
				var eh = QueryHandler;
				if (eh != null)
					eh (sender, new QuerySubmittedEventArgs (queryText));
			}
		}

		/// <summary>
		/// Immutable: the reason is set once in the constructor and exposed through a get-only
		/// property.
		/// </summary>
		public class TextChangedEventArgs : EventArgs {
			public TextChangedEventArgs (AutoCompleteTextChangeReason reason) {
				Reason = reason;
			}
			public AutoCompleteTextChangeReason Reason { get; }
		}

		/// <summary>
		/// Carries the chosen item exactly as the Java callback gave it.
		/// </summary>
		public class SuggestionChosenEventArgs : EventArgs {
			public SuggestionChosenEventArgs (global::Java.Lang.Object item) {
				Item = item;
			}
			public global::Java.Lang.Object Item { get; }
		}

		/// <summary>
		/// Carries the submitted query as an ICharSequence; call ToString on it to get a .NET
		/// string.
		/// </summary>
		public class QuerySubmittedEventArgs : EventArgs {
			public QuerySubmittedEventArgs (global::Java.Lang.ICharSequence queryText) {
				QueryText = queryText;
			}
			public global::Java.Lang.ICharSequence QueryText { get; }
		}
	}
}
