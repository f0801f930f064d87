/*
 * Binds a Java combo-box editor to C#. The properties and the drop-down and refresh methods
 * forward to the matching Java getter, setter or method through the static JNI member table, so
 * the managed side keeps no state beyond listener bookkeeping. Object results come back as local
 * references that GetObject wraps and takes over. The C# events sit on top of the Java listener
 * properties: the first handler creates a Java-callable implementor and installs it through the
 * listener setter, and the implementor relays each Java callback to the subscribed handlers. Two
 * of the events share one listener and one implementor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.Register ("com/devexpress/editors/ComboBoxEdit", DoNotGenerateAcw=true)]
	public class ComboBoxEdit : ItemsEditBase {
		/// <summary>
		/// Resolved once per type from the JNI class name; each __id string below is a method name
		/// plus JNI signature that this table looks up and caches.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ComboBoxEdit", typeof (ComboBoxEdit));

		/// <summary>
		/// Hides the inherited class_ref so code in this assembly gets the ComboBoxEdit Java class
		/// rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base which Java class and managed type this
		/// binding stands for, so a managed subclass can be told apart from the bound type when
		/// calls are routed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected ComboBoxEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ComboBoxEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// A nonzero handle means a Java object is already attached to this instance, and
			// creating another would leave two Java peers for one wrapper.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a null JNI reference instead of a NullReferenceException
				// on the cast.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets a managed subclass get its own Java class created
				// rather than ComboBoxEdit itself.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Ownership of the new local reference passes to this wrapper, which is why the
				// result is not released here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context wrapper, and with it its handle, alive until the JNI calls
				// above have finished using the raw handle.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Unlike every other call in this class, getStyle is invoked virtually, so a Java override
		/// in a subclass is used. The wrapper GetObject returns owns the local reference, and a
		/// null Java result comes back as null.
		/// </summary>
		public override unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/editors/style/TextEditStyle;";
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
					// Null is passed on as a null Java reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Without this the value wrapper could be collected and its handle released
					// while the JNI call is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int DropDownBackgroundColor {
			[Register ("getDropDownBackgroundColor", "()I", "")]
			get {
				const string __id = "getDropDownBackgroundColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setDropDownBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setDropDownBackgroundColor.(I)V";
				// int and bool arguments travel by value inside JniArgumentValue, so setters like
				// this one need no KeepAlive or null check.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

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
		/// Shares the Java listener slot with the DropDownStateChanged event, so assigning it
		/// directly replaces whatever implementor the event installed.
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

		public unsafe int DisabledDropDownIconColor {
			[Register ("getDisabledDropDownIconColor", "()I", "")]
			get {
				const string __id = "getDisabledDropDownIconColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setDisabledDropDownIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledDropDownIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable DropDownIcon {
			[Register ("getDropDownIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getDropDownIcon.()Landroid/graphics/drawable/Drawable;";
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDropDownIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setDropDownIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int DropDownIconColor {
			[Register ("getDropDownIconColor", "()I", "")]
			get {
				const string __id = "getDropDownIconColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setDropDownIconColor", "(I)V", "")]
			set {
				const string __id = "setDropDownIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool DropDownIconVisible {
			[Register ("getDropDownIconVisible", "()Z", "")]
			get {
				const string __id = "getDropDownIconVisible.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setDropDownIconVisible", "(Z)V", "")]
			set {
				const string __id = "setDropDownIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool FilterEnabled {
			[Register ("getFilterEnabled", "()Z", "")]
			get {
				const string __id = "getFilterEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setFilterEnabled", "(Z)V", "")]
			set {
				const string __id = "setFilterEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Called nonvirtually, like every member here except Style, so the ComboBoxEdit Java
		/// implementation runs even when a Java subclass overrides it.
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

		[Register ("refreshDisplayText", "()V", "")]
		public unsafe void RefreshDisplayText ()
		{
			const string __id = "refreshDisplayText.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("selectedItemUpdated", "()V", "")]
		public unsafe void SelectedItemUpdated ()
		{
			const string __id = "selectedItemUpdated.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Weakly tracks the implementor installed through DropDownStateChangedListener so later
		/// add and remove calls find and reuse it; the Java listener reference keeps it alive
		/// meanwhile.
		/// </summary>
		WeakReference weak_implementor_DropDownStateChangedListener;
		
		IDropDownStateChangedListenerImplementor __CreateIDropDownStateChangedListenerImplementor ()
		{
			return new IDropDownStateChangedListenerImplementor (this);
		}
		
		public event EventHandler<DropDownStateChangedEventArgs> DropDownStateChanged {
			// The first handler creates an implementor, records it in the weak reference and
			// installs it through the listener setter; later handlers are added to that same
			// implementor's delegate.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IDropDownStateChangedListener, IDropDownStateChangedListenerImplementor> (
						ref weak_implementor_DropDownStateChangedListener,
						__CreateIDropDownStateChangedListenerImplementor,
						(__v) => DropDownStateChangedListener = __v,
						(__h) => __h.Handler += value);
			}
			// Removes the handler and, once the implementor reports no handlers left, clears the
			// Java listener by setting it to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IDropDownStateChangedListener, IDropDownStateChangedListenerImplementor> (
						ref weak_implementor_DropDownStateChangedListener,
						IDropDownStateChangedListenerImplementor.__IsEmpty,
						(__v) => DropDownStateChangedListener = null,
						(__h) => __h.Handler -= value);
			}
		}

		// Told when the user picks an item in the drop-down or types filter text.
		[Register ("com/devexpress/editors/ComboBoxEdit$OnItemsChangedListener", "", "")]
		public interface IOnItemsChangedListener : IJavaObject, IDisposable, IJavaPeerable {
			[Register ("onSelectedItemChanged", "(I)V", "")]
			void OnSelectedItemChanged (int selectedIndex);
			[Register ("onFilterTextChanged", "(Ljava/lang/CharSequence;)V", "")]
			void OnFilterTextChanged (global::Java.Lang.ICharSequence filterText);
		}

		/// <summary>
		/// Backs both SelectedItemChanged and FilterTextChanged, so setting it directly replaces
		/// the implementor that both events rely on.
		/// </summary>
		public unsafe IOnItemsChangedListener OnItemsChangedListener {
			[Register ("getOnItemsChangedListener", "()Lcom/devexpress/editors/ComboBoxEdit$OnItemsChangedListener;", "")]
			get {
				const string __id = "getOnItemsChangedListener.()Lcom/devexpress/editors/ComboBoxEdit$OnItemsChangedListener;";
				return global::Java.Lang.Object.GetObject<IOnItemsChangedListener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOnItemsChangedListener", "(Lcom/devexpress/editors/ComboBoxEdit$OnItemsChangedListener;)V", "")]
			set {
				const string __id = "setOnItemsChangedListener.(Lcom/devexpress/editors/ComboBoxEdit$OnItemsChangedListener;)V";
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
		/// One implementor serves both events: whichever event is subscribed first creates and
		/// installs it, and the other adds its handler to the same object.
		/// </summary>
		WeakReference weak_implementor_OnItemsChangedListener;

		public event EventHandler<SelectedItemChangedEventArgs> SelectedItemChanged {
			// Subscribing to SelectedItemChanged alone still installs the full listener, so
			// filter-text callbacks also arrive and are dropped by the implementor while
			// FilterTextHandler is null.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnItemsChangedListener, IOnItemsChangedListenerImplementor> (
						ref weak_implementor_OnItemsChangedListener,
						() => new IOnItemsChangedListenerImplementor (this),
						(__v) => OnItemsChangedListener = __v,
						(__h) => __h.SelectedItemHandler += value);
			}
			// __IsEmpty checks both handler fields, so the listener stays installed while either
			// event has subscribers. With A on SelectedItemChanged and B on FilterTextChanged,
			// removing A keeps it; removing B then sets it to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnItemsChangedListener, IOnItemsChangedListenerImplementor> (
						ref weak_implementor_OnItemsChangedListener,
						IOnItemsChangedListenerImplementor.__IsEmpty,
						(__v) => OnItemsChangedListener = null,
						(__h) => __h.SelectedItemHandler -= value);
			}
		}

		public event EventHandler<FilterTextChangedEventArgs> FilterTextChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnItemsChangedListener, IOnItemsChangedListenerImplementor> (
						ref weak_implementor_OnItemsChangedListener,
						() => new IOnItemsChangedListenerImplementor (this),
						(__v) => OnItemsChangedListener = __v,
						(__h) => __h.FilterTextHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnItemsChangedListener, IOnItemsChangedListenerImplementor> (
						ref weak_implementor_OnItemsChangedListener,
						IOnItemsChangedListenerImplementor.__IsEmpty,
						(__v) => OnItemsChangedListener = null,
						(__h) => __h.FilterTextHandler -= value);
			}
		}

		// Java-callable listener that raises the handlers of the events above when the native editor reports them.
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/ComboBoxEdit_OnItemsChangedListenerImplementor")]
		internal sealed class IOnItemsChangedListenerImplementor : global::Java.Lang.Object, IOnItemsChangedListener {
			/// <summary>
			/// The editor that created this implementor; handed to every handler as sender, so
			/// subscribers see the ComboBoxEdit and not this listener.
			/// </summary>
			readonly object sender;

			public EventHandler<SelectedItemChangedEventArgs> SelectedItemHandler;
			public EventHandler<FilterTextChangedEventArgs> FilterTextHandler;

			/// <summary>
			/// Creates the Java counterpart through its no-argument constructor under the
			/// registered class name, which is the object the native editor holds and calls into.
			/// </summary>
			public IOnItemsChangedListenerImplementor (object sender)
				: base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/ComboBoxEdit_OnItemsChangedListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Tells EventHelper when the shared listener can be removed: only after both delegates
			/// are null.
			/// </summary>
			internal static bool __IsEmpty (IOnItemsChangedListenerImplementor value)
			{
				return value.SelectedItemHandler == null && value.FilterTextHandler == null;
			}

			public void OnSelectedItemChanged (int selectedIndex) {
				// Copying to a local first means a handler removed on another thread between the
				// check and the call cannot cause a null invocation.
				var eh = SelectedItemHandler;
				if (eh != null)
					eh (sender, new SelectedItemChangedEventArgs (selectedIndex));
			}

			public void OnFilterTextChanged (global::Java.Lang.ICharSequence filterText) {
				var eh = FilterTextHandler;
				if (eh != null)
					eh (sender, new FilterTextChangedEventArgs (filterText));
			}
		}

		/// <summary>
		/// A C# implementation assigned to Formatter must derive from Java.Lang.Object, because the
		/// setter casts the value to that type to get its handle.
		/// </summary>
		[Register ("com/devexpress/editors/ComboBoxEdit$Formatter", "", "DevExpress.Xamarin.Android.Editors.ComboBoxEdit/IFormatterInvoker")]
		public interface IFormatter : IJavaObject, IDisposable, IJavaPeerable {
			[Register ("format", "(Ljava/lang/Object;)Ljava/lang/String;", "GetFormat_Ljava_lang_Object_Handler:DevExpress.Xamarin.Android.Editors.ComboBoxEdit/IFormatterInvoker, DevExpress.Xamarin.Android.Editors")]
			string Format (global::Java.Lang.Object item);
		}

		/// <summary>
		/// Immutable; the index is stored as received from the Java callback, with no range check.
		/// </summary>
		public class SelectedItemChangedEventArgs : EventArgs {
			public SelectedItemChangedEventArgs (int selectedIndex) {
				SelectedIndex = selectedIndex;
			}
			public int SelectedIndex { get; }
		}

		/// <summary>
		/// Holds the Java ICharSequence as received, without converting it to a C# string.
		/// </summary>
		public class FilterTextChangedEventArgs : EventArgs {
			public FilterTextChangedEventArgs (global::Java.Lang.ICharSequence filterText) {
				FilterText = filterText;
			}
			public global::Java.Lang.ICharSequence FilterText { get; }
		}
	}
}
