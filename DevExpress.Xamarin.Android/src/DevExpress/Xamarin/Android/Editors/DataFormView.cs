/*
 * Wraps a Java form view so managed code can drive it: each member looks up a Java method by the
 * name and JNI signature in its __id string through the shared peer-member table, then invokes it
 * on this object's Java instance. A form is set up by passing a data provider and an editor
 * factory to Initialize. Later calls address either the whole form or one editor, picked by a
 * group id and an editor id. Reference arguments pass their Java handle, or a zero handle for
 * null, and are kept alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.Register ("com/devexpress/editors/DataFormView", DoNotGenerateAcw=true)]
	public class DataFormView : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Ties this wrapper to its Java class; every member below resolves its Java method through
		/// this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DataFormView", typeof (DataFormView));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Give the base binding code the shared table, the Java class and the managed type that
		/// this wrapper stands for.
		/// </summary>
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
		/// Wraps a Java instance that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected DataFormView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Starts with a zero handle so that no Java object exists yet. Passing the runtime type
		/// lets a managed subclass get its own Java class created rather than the base one.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DataFormView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// Skip creation when a Java instance is already attached, so the object isn't created
			// twice.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes over the new local reference before FinishCreateInstance
				// completes construction with the same arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context wrapper reachable until the Java call is done, so its handle
				// stays valid throughout.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The getter wraps the returned local reference and takes it over; the setter sends null
		/// as a zero handle.
		/// </summary>
		public unsafe IOnDataFromChangedListener ChangedListener {
			[Register ("getChangedListener", "()Lcom/devexpress/editors/OnDataFromChangedListener;", "")]
			get {
				const string __id = "getChangedListener.()Lcom/devexpress/editors/OnDataFromChangedListener;";
				return global::Java.Lang.Object.GetObject<IOnDataFromChangedListener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setChangedListener", "(Lcom/devexpress/editors/OnDataFromChangedListener;)V", "")]
			set {
				const string __id = "setChangedListener.(Lcom/devexpress/editors/OnDataFromChangedListener;)V";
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
		/// Either argument may be null, which reaches Java as a zero handle; both are kept alive
		/// until the call returns.
		/// </summary>
		[Register ("initialize", "(Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorFactory;)V", "")]
		public unsafe void Initialize (global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider dataProvider, global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorFactory editorFactory)
		{
			const string __id = "initialize.(Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorFactory;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
				__args [1] = new JniArgumentValue ((editorFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorFactory).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (dataProvider);
				global::System.GC.KeepAlive (editorFactory);
			}
		}

		/// <summary>
		/// Acts on the whole form; the overload below targets one editor by group id and editor id.
		/// </summary>
		[Register ("commit", "()V", "")]
		public unsafe void Commit ()
		{
			const string __id = "commit.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Int arguments carry no object handle, so unlike object arguments they need no
		/// keep-alive.
		/// </summary>
		[Register ("commit", "(II)V", "")]
		public unsafe void Commit (int groupId, int editorId)
		{
			const string __id = "commit.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Returns the Java boolean result as is; the overload below checks a single editor.
		/// </summary>
		[Register ("validate", "()Z", "")]
		public unsafe bool Validate ()
		{
			const string __id = "validate.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		[Register ("validate", "(II)Z", "")]
		public unsafe bool Validate (int groupId, int editorId)
		{
			const string __id = "validate.(II)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// A group needs only its id, while InvalidateEditor below also needs the editor id within
		/// that group.
		/// </summary>
		[Register ("invalidateGroup", "(I)V", "")]
		public unsafe void InvalidateGroup (int groupId)
		{
			const string __id = "invalidateGroup.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (groupId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("invalidateEditor", "(II)V", "")]
		public unsafe void InvalidateEditor (int groupId, int editorId)
		{
			const string __id = "invalidateEditor.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// This notice takes no argument; the next one names a single group by id.
		/// </summary>
		[Register ("groupsStructureChanged", "()V", "")]
		public unsafe void GroupsStructureChanged ()
		{
			const string __id = "groupsStructureChanged.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("groupStructureChanged", "(I)V", "")]
		public unsafe void GroupStructureChanged (int groupId)
		{
			const string __id = "groupStructureChanged.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (groupId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("resetEditorValue", "(II)V", "")]
		public unsafe void ResetEditorValue (int groupId, int editorId)
		{
			const string __id = "resetEditorValue.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The JNI signature promises only java.lang.Object, so callers must cast or convert the
		/// wrapped value themselves.
		/// </summary>
		[Register ("getEditorValue", "(II)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object GetEditorValue (int groupId, int editorId)
		{
			const string __id = "getEditorValue.(II)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
