/*
 * Wraps a Java view group from the editors data form so that managed code can create one and call
 * into it. Every member goes through the shared _members table, which finds Java methods by their
 * name-and-signature strings and invokes them on the Java instance held in Handle. The
 * four-argument constructor binds that instance first. After that, each property and method makes
 * a single JNI call and keeps no managed state, so every read reflects the Java object at that
 * moment.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Com.Devexpress.Editors.DataForm.Protocols;
namespace Com.Devexpress.Editors.DataForm {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormContent']"
    [global::Android.Runtime.Register("com/devexpress/editors/dataForm/DataFormContent", DoNotGenerateAcw=true)]
    public sealed class DataFormContent : global::Android.Views.ViewGroup {
    
        /// <summary>
        /// Returns the JNI class handle that _members resolves; `new` hides the base view group's
        /// member of the same name, so this type's Java class is returned.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        /// <summary>
        /// One table for this type. The Java class name must match the Register attribute above,
        /// because constructor and method IDs are looked up against that class by the signature
        /// strings used below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/DataFormContent", typeof (DataFormContent));
    
        /// <summary>
        /// Gives the runtime this type's member table instead of the base view group's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }


        /// <summary>
        /// Together with ThresholdType, names the Java class and managed type where this binding
        /// sits in the hierarchy.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists; transfer says whether
        /// this wrapper takes over the passed reference or leaves it with the caller.
        /// </summary>
        internal DataFormContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormContent']/constructor[@name='DataFormContent' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.devexpress.editors.dataForm.protocols.DXDataFormDataProvider'] and parameter[3][@type='com.devexpress.editors.dataForm.protocols.DataFormEditorFactory'] and parameter[4][@type='com.devexpress.editors.ExpanderListener']]"
        [Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorFactory;Lcom/devexpress/editors/ExpanderListener;)V", "")]
        public unsafe DataFormContent (global::Android.Content.Context context, global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider dataProvider, global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorFactory factory, global::DevExpress.Xamarin.Android.Editors.IExpanderListener expanderListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java instance is already bound to this wrapper, so no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The argument block lives on the stack, which is long enough because both create
                // calls finish before this method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // A null argument becomes IntPtr.Zero and reaches Java as null. A non-null
                // argument must be a Java.Lang.Object, or the cast throws InvalidCastException.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
                __args [2] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
                __args [3] = new JniArgumentValue ((expanderListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expanderListener).Handle);
                // StartCreateInstance creates the Java object for the type from GetType().
                // SetHandle binds it before FinishCreateInstance runs the Java constructor, so a
                // callback made during construction can already find this wrapper.
                var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorFactory;Lcom/devexpress/editors/ExpanderListener;)V", GetType (), __args);
                // TransferLocalRef makes the wrapper take over the local reference from
                // StartCreateInstance and release it itself.
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorFactory;Lcom/devexpress/editors/ExpanderListener;)V", this, __args);
            } finally {
                // Keeps each argument wrapper reachable until both JNI calls are done; otherwise
                // the GC could finalize one and free the handle whose raw value was copied into
                // __args.
                GC.KeepAlive (context);
                GC.KeepAlive (dataProvider);
                GC.KeepAlive (factory);
                GC.KeepAlive (expanderListener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormContent']/method[@name='getGroups' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.DataForm.GroupContent> Groups {
            [Register ("getGroups", "()Ljava/util/ArrayList;", "")]
            get {
                // The Java getter returns a java.util.ArrayList, as the signature part of this id
                // shows.
                const string __id = "getGroups.()Ljava/util/ArrayList;";
            
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Wraps the returned ArrayList as an IList of GroupContent and takes ownership of
                // the local reference.
                return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.DataForm.GroupContent>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormContent']/method[@name='applySettingsToGroup' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("applySettingsToGroup", "(I)V", "")]
        public unsafe void ApplySettingsToGroup (int groupId)
        {
            // groupId goes to Java unchanged as a JNI int; no range check is made on this side.
            const string __id = "applySettingsToGroup.(I)V";
        
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (groupId);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormContent']/method[@name='getExpanderIndex' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dataForm.ExpanderView']]"
        [Register ("getExpanderIndex", "(Lcom/devexpress/editors/dataForm/ExpanderView;)I", "")]
        public unsafe int GetExpanderIndex (global::Com.Devexpress.Editors.DataForm.ExpanderView expander)
        {
            // Takes the expander view and gets back a plain Java int.
            const string __id = "getExpanderIndex.(Lcom/devexpress/editors/dataForm/ExpanderView;)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((expander == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expander).Handle);
                // The int from Java is returned as is, with no mapping or check on this side.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the expander wrapper alive until the call returns, so its handle stays
                // valid while Java reads it.
                GC.KeepAlive (expander);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormContent']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register ("onLayout", "(ZIIII)V", "")]
        protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
        {
            // The layout pass arguments go in the order changed, left, top, right, bottom,
            // matching the (ZIIII) signature.
            const string __id = "onLayout.(ZIIII)V";
        
            JniArgumentValue* __args = stackalloc JniArgumentValue [5];
            __args [0] = new JniArgumentValue (changed);
            __args [1] = new JniArgumentValue (l);
            __args [2] = new JniArgumentValue (t);
            __args [3] = new JniArgumentValue (r);
            __args [4] = new JniArgumentValue (b);
            // InvokeAbstractVoidMethod makes a virtual JNI call, so the Java class's own onLayout
            // runs.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormContent']/method[@name='recreateGroups' and count(parameter)=0]"
        [Register ("recreateGroups", "()V", "")]
        public unsafe void RecreateGroups ()
        {
            const string __id = "recreateGroups.()V";
        
            // Takes no arguments, so null replaces the argument block.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

    }
}
