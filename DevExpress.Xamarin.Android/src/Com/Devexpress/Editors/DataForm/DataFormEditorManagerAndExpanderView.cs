/*
 * Exposes two Java classes, a data form editor manager and an expanding group view, as managed
 * peer objects that forward every member to the Java implementation over JNI. Each class keeps one
 * static JniPeerMembers table, keyed by its Java class path, that resolves and caches the Java
 * constructors and methods named by the "name.signature" strings. Constructors create the Java
 * object in three steps (StartCreateInstance, SetHandle, FinishCreateInstance) unless a handle
 * already exists. Calls turn object arguments into JNI handles and keep the managed wrappers alive
 * until the Java call returns. Object results come back as JNI local references, which GetObject
 * wraps and takes over.
 */
using System;

namespace Com.Devexpress.Editors.DataForm
{
	/// <summary>
	/// <para>This manager synchronizes options to DataFormItems.</para>
	/// </summary>
	/// <java-name>
	/// com/devexpress/editors/dataForm/DataFormEditorManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/DataFormEditorManager", DoNotGenerateAcw=true)]
	public sealed class DataFormEditorManager : global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItemErrorProvider {
		/// <summary>
		/// JNI class handle of the Java manager class, read from the shared peer-member table so
		/// that every instance uses the same resolved class reference.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the peer-member table, which it uses to look up this instance's Java
		/// methods and constructors.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle of this exact type; because the class is sealed, no managed subclass
		/// can report a different class here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class; the runtime compares it against an instance's
		/// actual type to tell the bound type from a derived one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Single static table shared by all instances; it resolves each Java member the first time
		/// its signature string is used and reuses the resolved ID on later calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dataForm/DataFormEditorManager", typeof (DataFormEditorManager));

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// class whether to take over the passed reference or leave it with the caller.
		/// </summary>
		internal DataFormEditorManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/DataFormItemDataProvider;Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItem;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V", "")]
		public unsafe DataFormEditorManager (global::Android.Content.Context context, global::Com.Devexpress.Editors.DataForm.Protocols.IDataFormItemDataProvider dataSource, global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem editorHolder, global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo editorInfo)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java side already built this object and is only
			// activating its managed peer, so creating a second Java instance must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Arguments live in a stack buffer of exactly four JNI values, in the order of the
				// constructor signature string; a mismatch in count or order would call the wrong
				// Java constructor or corrupt the call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null; any
				// non-null argument is passed as its wrapper's current handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((dataSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSource).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((editorHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHolder).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((editorInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorInfo).Handle);
				// Allocates the Java object for the runtime type of this instance; the same
				// signature string must be used in both this step and the finishing call.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/DataFormItemDataProvider;Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItem;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V", ((object) this).GetType (), __args);
				// TransferLocalRef makes this peer take over the local reference returned by
				// allocation, so the caller must not release that reference itself.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor body on the object already bound to this peer, so Java
				// code in the constructor can reach the managed side.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/DataFormItemDataProvider;Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItem;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V", this, __args);
			} finally {
				// Keeps each managed argument reachable until the Java constructor has returned;
				// without this, a finalizer could release a handle while Java is still using it.
				GC.KeepAlive (context);
				GC.KeepAlive (dataSource);
				GC.KeepAlive (editorHolder);
				GC.KeepAlive (editorInfo);
			}
		}

		/// <java-name>
		/// getDataSource
		/// </java-name>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.IDataFormItemDataProvider DataSource {
			[global::Android.Runtime.Register ("getDataSource", "()Lcom/devexpress/editors/dataForm/protocols/DataFormItemDataProvider;", "")]
			get {
				// Key for the member table: the Java method name and its JNI signature, joined by
				// a dot.
				const string __id = "getDataSource.()Lcom/devexpress/editors/dataForm/protocols/DataFormItemDataProvider;";
				try {
					// The Java getter returns a local reference; GetObject takes it over through
					// TransferLocalRef and returns a managed wrapper of the requested interface
					// type.
					return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.IDataFormItemDataProvider> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// getEditorInfo
		/// </java-name>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo EditorInfo {
			[global::Android.Runtime.Register ("getEditorInfo", "()Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;", "")]
			get {
				const string __id = "getEditorInfo.()Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;";
				try {
					// Same pattern as DataSource: a nonvirtual call to the Java getter, whose
					// local-reference result is wrapped and then released by GetObject.
					return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// getEditorView
		/// </java-name>
		public unsafe global::Android.Views.View EditorView {
			[global::Android.Runtime.Register ("getEditorView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getEditorView.()Landroid/view/View;";
				try {
					// Returns the editor's Android view as a managed View wrapper; the call is
					// nonvirtual because the sealed class always uses its own Java implementation.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Checks <c> DataFormEditorManager </c> visibility.</para>
		/// </summary>
		/// <returns>
		/// <para><c> TRUE </c> if visible, <c> FALSE </c> otherwise.</para>
		/// </returns>
		/// <java-name>
		/// isVisible
		/// </java-name>
		public unsafe bool IsVisible {
			[global::Android.Runtime.Register ("isVisible", "()Z", "")]
			get {
				const string __id = "isVisible.()Z";
				try {
					// Boolean results cross JNI as a primitive, so no reference handling is
					// needed.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>This method is required to support compatibility with <c> android.databinding.ObservableField.getValue() </c> method. It calls <c> DXDataFormEditorItem.getValue() </c> internally.</para>
		/// </summary>
		/// <returns>
		/// <para><c> Object </c> The editor item value.</para>
		/// </returns>
		/// <java-name>
		/// getValue
		/// </java-name>
		public unsafe global::Java.Lang.Object Value {
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/Object;";
				try {
					// Returns the item value as a plain Java.Lang.Object; callers cast or convert
					// it to the concrete type themselves.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Adds all <c> DataFormEditorManager </c> views to the <c> DataFormLayout </c>.</para>
		/// </summary>
		/// <java-name>
		/// addViewsTo
		/// </java-name>
		[global::Android.Runtime.Register ("addViewsTo", "(Landroid/view/ViewGroup;)V", "")]
		public unsafe void AddViewsTo (global::Android.Views.ViewGroup viewGroup)
		{
			const string __id = "addViewsTo.(Landroid/view/ViewGroup;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passes the target container's handle, or Java null if viewGroup is null; what
				// Java does with a null container is left to the Java method.
				__args [0] = new global::Java.Interop.JniArgumentValue ((viewGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewGroup).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the container wrapper alive until the Java call has finished with its
				// handle.
				global::System.GC.KeepAlive (viewGroup);
			}
		}

		/// <summary>
		/// <para>Refreshes the editor label to support responsive behavior when a parent width changes.</para>
		/// </summary>
		/// <java-name>
		/// adjustLabelLayout
		/// </java-name>
		[global::Android.Runtime.Register ("adjustLabelLayout", "()V", "")]
		public unsafe void AdjustLabelLayout ()
		{
			const string __id = "adjustLabelLayout.()V";
			try {
				// Takes no arguments, so null is passed for the argument buffer instead of an
				// empty array.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>
		/// applyItemSpacing
		/// </java-name>
		[global::Android.Runtime.Register ("applyItemSpacing", "(I)V", "")]
		public unsafe void ApplyItemSpacing (int itemSpacing)
		{
			const string __id = "applyItemSpacing.(I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// itemSpacing is sent as a Java int by value; because no managed object is
				// involved, no KeepAlive is needed afterwards.
				__args [0] = new global::Java.Interop.JniArgumentValue (itemSpacing);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// <para>Applies the <c> DataFormEditorManager </c> settings after the item information was passed.</para>
		/// </summary>
		/// <java-name>
		/// applySettings
		/// </java-name>
		[global::Android.Runtime.Register ("applySettings", "()V", "")]
		public unsafe void ApplySettings ()
		{
			const string __id = "applySettings.()V";
			try {
				// Sent without arguments; the Java side reads the settings from the state it was
				// given at construction.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// <para>Commits an editor value to the <c> DXDataFormEditorItem </c> instance.</para>
		/// </summary>
		/// <returns>
		/// <para><c> TRUE </c> if the commit is successful, <c> FALSE </c> otherwise.</para>
		/// </returns>
		/// <java-name>
		/// commit
		/// </java-name>
		[global::Android.Runtime.Register ("commit", "()Z", "")]
		public unsafe bool Commit ()
		{
			const string __id = "commit.()Z";
			try {
				// The Java method's boolean success flag is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// <para>Updates the Editor settings for the <c> DataFormEditorItem </c> instance.</para>
		/// </summary>
		/// <java-name>
		/// invalidateSettings
		/// </java-name>
		[global::Android.Runtime.Register ("invalidateSettings", "()V", "")]
		public unsafe void InvalidateSettings ()
		{
			const string __id = "invalidateSettings.()V";
			try {
				// Nonvirtual call with no arguments; any result or side effect stays on the Java
				// object.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// <para>Removes all <c> DataFormEditorManager </c> views from the <c> DataFormLayout </c>.</para>
		/// </summary>
		/// <java-name>
		/// removeViewsFrom
		/// </java-name>
		[global::Android.Runtime.Register ("removeViewsFrom", "(Landroid/view/ViewGroup;)V", "")]
		public unsafe void RemoveViewsFrom (global::Android.Views.ViewGroup viewGroup)
		{
			const string __id = "removeViewsFrom.(Landroid/view/ViewGroup;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Mirrors AddViewsTo: the same handle conversion for the container, with null
				// passed to Java as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((viewGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewGroup).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (viewGroup);
			}
		}

		/// <java-name>
		/// resetValue
		/// </java-name>
		[global::Android.Runtime.Register ("resetValue", "()V", "")]
		public unsafe void ResetValue ()
		{
			const string __id = "resetValue.()V";
			try {
				// Invokes Java resetValue with no arguments; it returns nothing, so the caller
				// gets no indication of the outcome.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// <para>Passes hasError and errorText parameters of the <c> DXDataFormEditorItemValidator.validate() </c> method to the <c> DXDataFormEditorItemErrorProvider </c> instance.</para>
		/// </summary>
		/// <java-name>
		/// updateError
		/// </java-name>
		[global::Android.Runtime.Register ("updateError", "(ZLjava/lang/CharSequence;)V", "")]
		public unsafe override void UpdateError (bool hasError, global::Java.Lang.ICharSequence errorText)
		{
			const string __id = "updateError.(ZLjava/lang/CharSequence;)V";
			// Converts the managed character sequence into a fresh JNI local reference; that
			// reference belongs to this method and has to be released below.
			IntPtr native_errorText = global::Android.Runtime.CharSequence.ToLocalJniHandle (errorText);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (hasError);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_errorText);
				// Dispatched virtually because this method implements a member of the
				// error-provider base type, so Java resolves the implementation at run time.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the local reference created for errorText in every case, including when
				// the Java call throws, so repeated calls do not use up the JNI local reference
				// table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorText);
				global::System.GC.KeepAlive (errorText);
			}
		}

		/// <summary>
		/// <para>Invoked the <c> DXDataFormEditorItemValidator.validate() </c> method for the <c> DXDataFormEditorItem </c> field and returns its value.</para>
		/// </summary>
		/// <java-name>
		/// validate
		/// </java-name>
		[global::Android.Runtime.Register ("validate", "()Z", "")]
		public unsafe bool Validate ()
		{
			const string __id = "validate.()Z";
			try {
				// The Java validator's verdict is returned unchanged as the method's result.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}

namespace Com.Devexpress.Editors.DataForm
{
	/// <java-name>
	/// com/devexpress/editors/dataForm/ExpanderView
	/// </java-name>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/ExpanderView", DoNotGenerateAcw=true)]
	public sealed class ExpanderView : global::Android.Views.ViewGroup, global::Com.Devexpress.Editors.DataForm.IExpanderHeaderClickListener {
		/// <summary>
		/// JNI class handle for the Java expander view class, shared by all ExpanderView instances
		/// through the static table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the ExpanderView peer-member table so its method lookups resolve
		/// against the expander class instead of ViewGroup.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the expander's Java class; being sealed, no managed subclass can report a
		/// different one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs the Java class with this managed type so the runtime can tell direct instances
		/// from derived ones.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static member table for the expander class, caching the Java constructor and method IDs
		/// it resolves by signature string.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dataForm/ExpanderView", typeof (ExpanderView));

		/// <summary>
		/// Used by the runtime when Java returns an existing expander view that needs a managed
		/// wrapper; no new Java view is created.
		/// </summary>
		internal ExpanderView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;Landroid/view/View;)V", "")]
		public unsafe ExpanderView (global::Android.Content.Context context, global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo groupInfo, global::Android.Views.View content)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java view already exists and only its managed peer is being
			// attached, avoiding a second Java view.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Three JNI arguments in signature order: context, group info and content view.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((groupInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) groupInfo).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
				// Allocates the Java view using the runtime type of this instance and the
				// three-argument constructor signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;Landroid/view/View;)V", ((object) this).GetType (), __args);
				// Binds the new Java object to this peer, which takes over the returned local
				// reference.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;Landroid/view/View;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (groupInfo);
				GC.KeepAlive (content);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;Landroid/view/View;Landroid/util/AttributeSet;)V", "")]
		public unsafe ExpanderView (global::Android.Content.Context context, global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo groupInfo, global::Android.Views.View content, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same activation guard as the three-argument constructor: an existing handle means
			// Java already created the view.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Four arguments; attrs is a Java interface and is passed by handle, like the
				// object arguments before it.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((groupInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) groupInfo).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
				// A null attribute set is passed to Java as null, which the Java constructor
				// receives in place of XML attributes.
				__args [3] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;Landroid/view/View;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;Landroid/view/View;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (groupInfo);
				GC.KeepAlive (content);
				GC.KeepAlive (attrs);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;Landroid/view/View;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ExpanderView (global::Android.Content.Context context, global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo groupInfo, global::Android.Views.View content, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Guard shared by every constructor, so a Java-initiated activation never allocates
			// another Java view.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((groupInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) groupInfo).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is passed by value as a Java int, which is why only the four object
				// arguments are kept alive below.
				__args [4] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;Landroid/view/View;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;Landroid/view/View;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				// Keeps the four object arguments reachable until the Java constructor returns;
				// the int argument needs no such guard.
				GC.KeepAlive (context);
				GC.KeepAlive (groupInfo);
				GC.KeepAlive (content);
				GC.KeepAlive (attrs);
			}
		}

		/// <java-name>
		/// getContent
		/// </java-name>
		public unsafe global::Android.Views.View Content {
			[global::Android.Runtime.Register ("getContent", "()Landroid/view/View;", "")]
			get {
				// Returns the content view held by the Java expander, wrapped as a managed View.
				const string __id = "getContent.()Landroid/view/View;";
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// getGroupInfo
		/// </java-name>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo GroupInfo {
			[global::Android.Runtime.Register ("getGroupInfo", "()Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;", "")]
			get {
				const string __id = "getGroupInfo.()Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;";
				try {
					// Reads the current group info from the Java view; the wrapper comes from the
					// returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter forwards to Java setGroupInfo; the existing comment on ApplySettings
			// refers to this group information.
			[global::Android.Runtime.Register ("setGroupInfo", "(Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;)V", "")]
			set {
				const string __id = "setGroupInfo.(Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value reaches Java as null; otherwise the wrapper's handle is passed.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// getListener
		/// </java-name>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IExpanderListener Listener {
			// Returns the listener stored on the Java view, wrapped as the managed listener
			// interface.
			[global::Android.Runtime.Register ("getListener", "()Lcom/devexpress/editors/ExpanderListener;", "")]
			get {
				const string __id = "getListener.()Lcom/devexpress/editors/ExpanderListener;";
				try {
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IExpanderListener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter passes the listener's handle to Java setListener.
			[global::Android.Runtime.Register ("setListener", "(Lcom/devexpress/editors/ExpanderListener;)V", "")]
			set {
				const string __id = "setListener.(Lcom/devexpress/editors/ExpanderListener;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The listener must be a Java-backed object for its Handle to be valid; null
					// is passed to Java as null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// <para>Applies the <c> ExpanderView </c> settings after a group information is passed.</para>
		/// </summary>
		/// <java-name>
		/// applySettings
		/// </java-name>
		[global::Android.Runtime.Register ("applySettings", "()V", "")]
		public unsafe void ApplySettings ()
		{
			const string __id = "applySettings.()V";
			try {
				// No arguments are passed; the Java view reads the group information it already
				// holds.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Implements the header-click listener interface by forwarding to the Java
		/// onHeaderClicked.
		/// </summary>
		[global::Android.Runtime.Register ("onHeaderClicked", "()V", "")]
		public unsafe void OnHeaderClicked ()
		{
			const string __id = "onHeaderClicked.()V";
			try {
				// Dispatched virtually because onHeaderClicked is an interface member, so Java
				// picks the implementation from the object's class.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Overrides ViewGroup layout and hands the work to the Java view, which positions the
		/// header and content.
		/// </summary>
		[global::Android.Runtime.Register ("onLayout", "(ZIIII)V", "")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (changed);
				__args [1] = new global::Java.Interop.JniArgumentValue (l);
				__args [2] = new global::Java.Interop.JniArgumentValue (t);
				__args [3] = new global::Java.Interop.JniArgumentValue (r);
				__args [4] = new global::Java.Interop.JniArgumentValue (b);
				// The changed flag and the left, top, right and bottom edges go to Java in that
				// order; for example a bounds of 0, 0, 480, 200 reaches Java as those same four
				// ints.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Builds an IExpanderListenerImplementor with this view as its constructor argument,
		/// giving managed code a Java-side listener object tied to the view.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.IExpanderListenerImplementor __CreateIExpanderListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.IExpanderListenerImplementor (this);
		}
	}
}
