/*
 * Stands in for Java objects of the abstract Layout class when they reach managed code without a
 * more specific managed type. Each override forwards one frame or bounds calculation to Java
 * through a virtual JNI call, so the Java object's own implementation runs. None of these calls
 * take arguments or return a value.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Devexpress.Editors.Layout2 {
    /// <summary>
    /// Registered under the Java Layout name, so the runtime can use this concrete class to wrap
    /// Java instances of the abstract type.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/layout2/Layout", DoNotGenerateAcw=true)]
    internal class LayoutInvoker : global::Com.Devexpress.Editors.Layout2.Layout {

        public LayoutInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }
        /// <summary>
        /// The invoker's own table, tied to LayoutInvoker rather than to Layout.
        /// </summary>
        static readonly JniPeerMembers _members =    new XAPeerMembers ("com/devexpress/editors/layout2/Layout", typeof (LayoutInvoker));
    
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the invoker type to the runtime as this binding's managed type.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calcBoxFrame' and count(parameter)=0]"
        [Register ("calcBoxFrame", "()V", "GetCalcBoxFrameHandler")]
        protected override unsafe void CalcBoxFrame ()
        {
            // A virtual call, so the Java object's calcBoxFrame runs; there are no arguments, so
            // null is passed.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("calcBoxFrame.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calcContentFrame' and count(parameter)=0]"
        [Register ("calcContentFrame", "()V", "GetCalcContentFrameHandler")]
        protected override unsafe void CalcContentFrame ()
        {
            // Forwarded the same way: a virtual call with no arguments.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("calcContentFrame.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calcFullBounds' and count(parameter)=0]"
        [Register ("calcFullBounds", "()V", "GetCalcFullBoundsHandler")]
        protected override unsafe void CalcFullBounds ()
        {
            // Virtual JNI call to the Java implementation.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("calcFullBounds.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calcLabelFrame' and count(parameter)=0]"
        [Register ("calcLabelFrame", "()V", "GetCalcLabelFrameHandler")]
        protected override unsafe void CalcLabelFrame ()
        {
            // Virtual JNI call; nothing is returned.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("calcLabelFrame.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calcTextFieldFrame' and count(parameter)=0]"
        [Register ("calcTextFieldFrame", "()V", "GetCalcTextFieldFrameHandler")]
        protected override unsafe void CalcTextFieldFrame ()
        {
            // Last forwarder; it also runs the Java object's own override.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("calcTextFieldFrame.()V", this, null);
        }

    }
}
