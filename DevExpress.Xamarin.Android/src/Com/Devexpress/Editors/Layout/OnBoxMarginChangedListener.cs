/*
 * Lets managed code implement a Java listener whose onChange receives a Rect, and lets Java
 * implementations of it be called from managed code. When Java calls onChange on a managed
 * subclass, the runtime gets a delegate from the connector named in OnChange's Register attribute.
 * That delegate wraps the JNI handles in managed objects and calls the abstract OnChange. The
 * invoker class covers the other direction: it forwards OnChange on a wrapped Java object back to
 * Java.
 */
using System;
using Android.Runtime;
using Android.Graphics;
using Java.Interop;
namespace Com.Devexpress.Editors.Layout
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='OnBoxMarginChangedListener']"
    [global::Android.Runtime.Register("com/devexpress/editors/layout/OnBoxMarginChangedListener", DoNotGenerateAcw = true)]
    public abstract class OnBoxMarginChangedListener : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle for the listener type, hiding the base member of the same
        /// name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Member table for the listener's Java type; the name must match the Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers
            ("com/devexpress/editors/layout/OnBoxMarginChangedListener",
             typeof(OnBoxMarginChangedListener));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. Protected, so only subclasses such as the invoker can use
        /// it.
        /// </summary>
        protected OnBoxMarginChangedListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        [Register(".ctor", "()V", "")]
        public unsafe OnBoxMarginChangedListener() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java instance is already bound.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() gives the runtime type, so a managed subclass gets a Java object of its
            // own type rather than of this abstract one.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector named in OnChange's Register attribute. It creates the marshalling delegate on
        /// the first request and returns the same delegate afterwards.
        /// </summary>
        static Delegate GetOnChange_Landroid_graphics_Rect_Handler()
        {
            if (cb_onChange_Landroid_graphics_Rect_ == null)
                cb_onChange_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnChange_Landroid_graphics_Rect_);
            return cb_onChange_Landroid_graphics_Rect_;
        }

        static void n_OnChange_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            // DoNotTransfer is used because both references belong to the JNI call frame, so these
            // wrappers must not release them.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.OnBoxMarginChangedListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var v = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect>(native_v, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the managed subclass's override.
            __this.OnChange(v);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the delegate from the connector; it stays null until the first request.
        /// </summary>
        static Delegate cb_onChange_Landroid_graphics_Rect_;
        // Metadata.xml XPath interface method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='OnBoxMarginChangedListener']/method[@name='onChange' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
        [Register("onChange", "(Landroid/graphics/Rect;)V", "GetOnChange_Landroid_graphics_Rect_Handler")]
        public abstract void OnChange(Rect v);
    }

    /// <summary>
    /// Registered under the listener's Java name, so Java objects of that interface can be wrapped
    /// by this concrete class.
    /// </summary>
    [global::Android.Runtime.Register("com/devexpress/editors/layout/OnBoxMarginChangedListener", DoNotGenerateAcw = true)]
    internal class OnBoxMarginChangedListenerInvoker : OnBoxMarginChangedListener
    {
        public OnBoxMarginChangedListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// The invoker keeps its own table tied to its own managed type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers
            ("com/devexpress/editors/layout/OnBoxMarginChangedListener", typeof(OnBoxMarginChangedListenerInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='OnBoxMarginChangedListener']/method[@name='onChange' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
        [Register("onChange", "(Landroid/graphics/Rect;)V", "GetOnChange_Landroid_graphics_Rect_Handler")]
        public override unsafe void OnChange(Android.Graphics.Rect v)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object)v).Handle);
                // A virtual JNI call, so the Java object's own onChange runs; a null Rect reaches
                // Java as null.
                _members.InstanceMethods.InvokeAbstractVoidMethod("onChange.(Landroid/graphics/Rect;)V", this, __args);
            }
            finally
            {
                // Keeps the Rect wrapper alive until Java has returned.
                GC.KeepAlive(v);
            }
        }
    }
}
