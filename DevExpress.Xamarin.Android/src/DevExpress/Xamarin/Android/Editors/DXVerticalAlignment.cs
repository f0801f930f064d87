/*
 * Exposes a Java enum of vertical alignment values to C# through JNI, built the same way as the
 * other enum wrapper. One static _members table, keyed by the Java class name, serves the Bottom,
 * Center and Top properties, which fetch the matching Java static field on each read. ValueOf and
 * Values forward to the enum's static Java methods and wrap what they return. The overridden
 * properties report the class handle and managed type from that table to the Java.Lang.Object
 * base.
 */
namespace DevExpress.Xamarin.Android.Editors
{
    [global::Android.Runtime.Register("com/devexpress/editors/DXVerticalAlignment", DoNotGenerateAcw=true)]
    public sealed class DXVerticalAlignment : global::Java.Lang.Enum
    {

        /// <summary>
        /// Raw JNI handle of the Java class, read from _members, for JNI calls within the assembly
        /// that need the class itself.
        /// </summary>
        internal static global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        internal DXVerticalAlignment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The static initializer runs before any member of this type is used. class_ref,
        /// JniPeerMembers, the Threshold properties and all static members read from this one
        /// table.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/DXVerticalAlignment", typeof (DXVerticalAlignment));

        [global::Android.Runtime.Register ("Bottom")]
        public static global::DevExpress.Xamarin.Android.Editors.DXVerticalAlignment Bottom {
            get {
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DXVerticalAlignment> (_members.StaticFields.GetObjectValue ("Bottom.Lcom/devexpress/editors/DXVerticalAlignment;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }
        [global::Android.Runtime.Register ("Center")]
        public static global::DevExpress.Xamarin.Android.Editors.DXVerticalAlignment Center {
            get {
                // Each read asks Java for the field again instead of caching a wrapper. The lookup
                // key is the field name plus the JNI signature of the enum type.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DXVerticalAlignment> (_members.StaticFields.GetObjectValue ("Center.Lcom/devexpress/editors/DXVerticalAlignment;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }
        [global::Android.Runtime.Register ("Top")]
        public static global::DevExpress.Xamarin.Android.Editors.DXVerticalAlignment Top {
            get {
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DXVerticalAlignment> (_members.StaticFields.GetObjectValue ("Top.Lcom/devexpress/editors/DXVerticalAlignment;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXVerticalAlignment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/DXVerticalAlignment;", "")]
        public static unsafe global::DevExpress.Xamarin.Android.Editors.DXVerticalAlignment ValueOf (string p0)
        {
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // A single argument slot is stack allocated for the one string parameter. It lives
                // only for the duration of this call.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                // The member key pairs the Java method name with its full JNI signature, taking a
                // string and returning the enum. Java's valueOf throws for a name that is not a
                // constant, such as "Middle", and the finally below still frees the argument
                // string.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/DXVerticalAlignment;", __args);
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DXVerticalAlignment> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXVerticalAlignment']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lcom/devexpress/editors/DXVerticalAlignment;", "")]
        public static unsafe global::DevExpress.Xamarin.Android.Editors.DXVerticalAlignment[] Values ()
        {
            const string __id = "values.()[Lcom/devexpress/editors/DXVerticalAlignment;";
            // Passing null as the argument array matches the empty parameter list of values().
            // Java builds the returned array in declaration order, and GetArray takes over its
            // local reference and converts it to DXVerticalAlignment elements.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (DXVerticalAlignment[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (DXVerticalAlignment));
        }
    }
}
