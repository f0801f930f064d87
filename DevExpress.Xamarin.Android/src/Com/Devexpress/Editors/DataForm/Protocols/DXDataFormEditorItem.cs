/*
 * Lets managed code subclass an abstract Java editor item. The constructor builds the Java object
 * around a data provider. EditorErrorProvider, View, Edit and Configure forward to Java methods,
 * while CommitEditorValue, ValidateEditorValue, ResetEditorValue and EditorWrappedValue stay
 * abstract for subclasses to supply. The error-provider accessors use nonvirtual calls, pinning
 * them to this class's Java code; the others dispatch virtually.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItem", DoNotGenerateAcw=true)]
	public abstract class DXDataFormEditorItem : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItem", typeof (DXDataFormEditorItem));

		internal static IntPtr class_ref {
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

		protected DXDataFormEditorItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/devexpress/editors/dataForm/protocols/DataFormItemDataProvider;)V", "")]
		public unsafe DXDataFormEditorItem (IDataFormItemDataProvider dataProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: one DataFormItemDataProvider argument, void
			// return.
			const string __id = "(Lcom/devexpress/editors/dataForm/protocols/DataFormItemDataProvider;)V";
			// A nonzero handle means a Java object already exists for this instance, so a second
			// one must not be created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider becomes a null Java reference. A non-null provider must be a
				// Java.Lang.Object, or the cast throws InvalidCastException before any Java object
				// exists.
				__args [0] = new JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
				// Passing GetType() lets a managed subclass be instantiated as its own Java type.
				// SetHandle must run before FinishCreateInstance, which runs the Java constructor
				// on that object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the provider reachable until the Java call returns, since only its raw
				// handle was placed in the argument buffer.
				global::System.GC.KeepAlive (dataProvider);
			}
		}

		public unsafe DXDataFormEditorItemErrorProvider EditorErrorProvider {
			[Register ("getEditorErrorProvider", "()Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemErrorProvider;", "")]
			get {
				const string __id = "getEditorErrorProvider.()Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemErrorProvider;";
				// The nonvirtual call always runs this class's Java getter, even when a Java
				// subclass overrides it.
				return global::Java.Lang.Object.GetObject<DXDataFormEditorItemErrorProvider> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEditorErrorProvider", "(Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemErrorProvider;)V", "")]
			set {
				const string __id = "setEditorErrorProvider.(Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemErrorProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Android.Views.View View {
			[Register ("getView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getView.()Landroid/view/View;";
				// The virtual call dispatches to the most derived Java override of getView.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::DevExpress.Xamarin.Android.Editors.EditBase Edit {
			[Register ("getEdit", "()Lcom/devexpress/editors/EditBase;", "")]
			get {
				const string __id = "getEdit.()Lcom/devexpress/editors/EditBase;";
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("commitEditorValue", "()Z", "")]
		public abstract bool CommitEditorValue ();

		[Register ("validateEditorValue", "()Z", "")]
		public abstract bool ValidateEditorValue ();

		[Register ("resetEditorValue", "()V", "")]
		public abstract void ResetEditorValue ();

		[Register ("configure", "()V", "")]
		public virtual unsafe void Configure ()
		{
			const string __id = "configure.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		public abstract global::Java.Lang.Object EditorWrappedValue {
			[Register ("getEditorWrappedValue", "()Ljava/lang/Object;", "GetGetEditorWrappedValueHandler")]
			get;
		}
	}
}
