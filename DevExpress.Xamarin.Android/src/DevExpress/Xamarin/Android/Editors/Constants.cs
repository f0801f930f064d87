/*
 * Exposes the static members of the Java class com/devexpress/editors/Constants to .NET through
 * JNI. One shared peer-members object, _members, resolves each field and method by its JNI name
 * and signature. Each property getter reads the Java value on every access and wraps it in a
 * managed object. Nothing is cached on the .NET side, so values always reflect the Java side at
 * the moment of the call. The int-array properties return Java state sets, the Instance property
 * returns a wrapped object of this same class, and EMPTY_COLOR calls a static Java getter.
 */
namespace DevExpress.Xamarin.Android.Editors
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Android callable wrapper is built for this type, so it only
    /// wraps an existing Java class and cannot be subclassed from Java.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/devexpress/editors/Constants", DoNotGenerateAcw = true)]
    public sealed class Constants : global::Java.Lang.Object
    {
        /// <summary>
        /// The register name must match the Java static field exactly, because the getter's lookup
        /// string is built from that same name.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("ABOVE_STATE")]
        public static global::System.Collections.Generic.IList<int> AboveState
        {
            get
            {
                // The lookup key is the field name, a dot, and the JNI type signature; "[I" means
                // int[]. GetObjectValue returns a local JNI reference, and TransferLocalRef hands
                // that reference to the wrapper. The caller should therefore not free it
                // separately.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("ABOVE_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Built the same way as AboveState; only the Java field name differs.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("ACTIVATED_STATE")]
        public static global::System.Collections.Generic.IList<int> ActivatedState
        {
            get
            {
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("ACTIVATED_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("CHECKED_STATE")]
        public static global::System.Collections.Generic.IList<int> CheckedState
        {
            get
            {
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("CHECKED_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("DEFAULT_STATE")]
        public static global::System.Collections.Generic.IList<int> DefaultState
        {
            get
            {
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("DEFAULT_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("DISABLED_CHECKED_STATE")]
        public static global::System.Collections.Generic.IList<int> DisabledCheckedState
        {
            get
            {
                // If the signature after the dot does not match the Java field's declared type,
                // the field lookup fails at run time, not at build time.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("DISABLED_CHECKED_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("DISABLED_LABEL_MOVED_STATE")]
        public static global::System.Collections.Generic.IList<int> DisabledLabelMovedState
        {
            get
            {
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("DISABLED_LABEL_MOVED_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("DISABLED_STATE")]
        public static global::System.Collections.Generic.IList<int> DisabledState
        {
            get
            {
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("DISABLED_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("ENABLED_CHECKED_NOT_PRESSED_STATE")]
        public static global::System.Collections.Generic.IList<int> EnabledCheckedNotPressedState
        {
            get
            {
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("ENABLED_CHECKED_NOT_PRESSED_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("ENABLED_STATE")]
        public static global::System.Collections.Generic.IList<int> EnabledState
        {
            get
            {
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("ENABLED_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("ERROR_FOCUSED_STATE")]
        public static global::System.Collections.Generic.IList<int> ErrorFocusedState
        {
            get
            {
                // Like every state property here, each read crosses JNI again, so a caller reading
                // it inside a loop pays that cost every time.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("ERROR_FOCUSED_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("ERROR_LABEL_MOVED_STATE")]
        public static global::System.Collections.Generic.IList<int> ErrorLabelMovedState
        {
            get
            {
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("ERROR_LABEL_MOVED_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("ERROR_STATE")]
        public static global::System.Collections.Generic.IList<int> ErrorState
        {
            get
            {
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("ERROR_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("FOCUSED_STATE")]
        public static global::System.Collections.Generic.IList<int> FocusedState
        {
            get
            {
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("FOCUSED_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("INDETERMINATE_STATE")]
        public static global::System.Collections.Generic.IList<int> IndeterminateState
        {
            get
            {
                // The value comes through JavaArray<int>.FromJniHandle and is exposed only as
                // IList<int>.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("INDETERMINATE_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The Java field is typed as this same class, so the getter returns a managed Constants
        /// object bound to that Java instance.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("INSTANCE")]
        public static global::DevExpress.Xamarin.Android.Editors.Constants Instance
        {
            get
            {
                // GetObject returns the managed peer for the handle, and TransferLocalRef passes
                // it the local reference from the field read.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.Constants>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/devexpress/editors/Constants;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("LABEL_MOVED_STATE")]
        public static global::System.Collections.Generic.IList<int> LabelMovedState
        {
            get
            {
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("LABEL_MOVED_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("PRESSED_STATE")]
        public static global::System.Collections.Generic.IList<int> PressedState
        {
            get
            {
                // This is the last state array in the class. Adding another needs its own register
                // name and a matching "NAME.[I" key.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.StaticFields.GetObjectValue("PRESSED_STATE.[I").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This returns the same handle as ThresholdClass: the JNI class reference held by
        /// _members. The new modifier hides the base class member of the same name.
        /// </summary>
        internal static new System.IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hidden from the debugger and from IntelliSense. The base Java.Lang.Object uses these
        /// members to reach this class's field and method tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                // This returns the shared static instance, so every Constants object reports the
                // same members.
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.IntPtr ThresholdClass
        {
            get
            {
                // It reads the same class handle as class_ref, so the two stay consistent.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                // The managed type given when _members was built, which is Constants itself.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// This constructor takes an existing JNI reference and an ownership rule and passes both
        /// to the base class. It has no public constructor, so managed code cannot create a new
        /// Java Constants.
        /// </summary>
        internal Constants(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The int comes from a Java static method, not a field. This is why the getter invokes a
        /// method where the other properties read a field.
        /// </summary>
        public unsafe static int EMPTY_COLOR
        {
            [global::Android.Runtime.RegisterAttribute("getEMPTY_COLOR", "()I", "")]
            get
            {
                // The key "getEMPTY_COLOR.()I" names a method with no parameters that returns int.
                // The null argument list matches that empty parameter list.
                int __ret = _members.StaticMethods.InvokeInt32Method("getEMPTY_COLOR.()I", null);
                return __ret;
            }
        }
        /// <summary>
        /// Every member above depends on this field. As a static field initializer, it is set
        /// before any static member of the class first runs, so its place at the end of the class
        /// does not matter. The class path string must match the path in the type's register
        /// attribute.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/Constants", typeof (global::DevExpress.Xamarin.Android.Editors.Constants));
    }
}
