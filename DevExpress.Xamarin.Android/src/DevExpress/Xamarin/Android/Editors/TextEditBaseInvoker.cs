/*
 * Gives the Java TextEditBase class a concrete managed peer, so a Java instance can be wrapped
 * from a raw JNI handle. Member lookups go through one shared JniPeerMembers table, and Style
 * forwards to the Java getStyle method.
 */
using Android.Runtime;
using Java.Interop;
using Com.Devexpress.Editors.Style;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace DevExpress.Xamarin.Android.Editors {    
    [Register("com/devexpress/editors/TextEditBase", DoNotGenerateAcw=true)]
    internal class TextEditBaseInvoker : TextEditBase {
        /// <summary>
        /// Wraps an existing Java object; transfer decides how this peer treats the passed JNI
        /// reference.
        /// </summary>
        public TextEditBaseInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }            
        }
        /// <summary>
        /// Binds the Java class name to this type; both overrides and the Style call resolve
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/TextEditBase", typeof (TextEditBaseInvoker));
        public override unsafe Com.Devexpress.Editors.Style.TextEditStyle Style {
            [Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "GetGetStyleHandler")]
            get {
                // TransferLocalRef lets GetObject take over the returned local reference and
                // release it.
                return global::Java.Lang.Object.GetObject<Com.Devexpress.Editors.Style.TextEditStyle> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getStyle.()Lcom/devexpress/editors/style/TextEditStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
