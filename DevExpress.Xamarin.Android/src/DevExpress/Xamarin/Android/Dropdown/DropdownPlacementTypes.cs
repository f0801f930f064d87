/*
 * Exposes three Java enum types and one Java class holding two ints to managed code, as thin
 * wrappers that forward every read and call through JNI. Each wrapper keeps one static member
 * table keyed by its Java class name. The constant properties, valueOf, values, the Offset
 * constructor and the Offset getters all resolve their Java fields and methods through that table,
 * using id strings made of a name, a dot and a JNI signature. Nothing is cached on the managed
 * side: each constant access, getter read or Values call crosses into Java again. Managed code
 * cannot create enum values, because their only constructor is internal, while Offset can be built
 * from two ints that go straight to the Java constructor.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Dropdown
{
    /// <summary>
    /// Binds the Java horizontal alignment enum. DoNotGenerateAcw means no Java callable wrapper is
    /// produced, so the Java class must already exist in the app and this type only attaches to it.
    /// </summary>
    [global::Android.Runtime.Register ("com/devexpress/editors/dropdown/DXDropdownHorizontalAlignment", DoNotGenerateAcw=true)]
    public sealed class DXDropdownHorizontalAlignment : global::Java.Lang.Enum
    {
        /// <summary>
        /// Shared by every member of this type. The table resolves the Java class from its JNI name
        /// and looks up field and method IDs by the id strings used below, so a change to the Java
        /// class name breaks every member at once.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members_com_devexpress_editors_dropdown_DXDropdownHorizontalAlignment =
            new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/DXDropdownHorizontalAlignment", typeof (DXDropdownHorizontalAlignment));
        /// <summary>
        /// Raw JNI handle of the Java class, reachable from elsewhere in the assembly. The
        /// reference belongs to the member table above, so callers do not release it.
        /// </summary>
        internal static nint class_ref { get { return _members_com_devexpress_editors_dropdown_DXDropdownHorizontalAlignment.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Each constant property reads the Java static field on every access rather than keeping a
        /// managed copy. The id is the field name, a dot, then the field's JNI type signature, so
        /// this one looks up field Invalid of type
        /// Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;. Any mismatch with the
        /// Java declaration fails only at run time.
        /// </summary>
        [global::Android.Runtime.Register ("Invalid")]
        public static DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment Invalid {
            get {
                const string __id = "Invalid.Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;";
                // GetObjectValue returns a JNI local reference to the constant object.
                var __v = _members_com_devexpress_editors_dropdown_DXDropdownHorizontalAlignment.StaticFields.GetObjectValue (__id);
                // TransferLocalRef gives that local reference to the wrapper machinery, which
                // releases it, so repeated access does not pile up local references. The
                // null-forgiving operator relies on the Java enum constant being set once its
                // class is initialized.
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Same lookup as Invalid; only the field name at the front of the id differs.
        /// </summary>
        [global::Android.Runtime.Register ("Center")]
        public static DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment Center {
            get {
                const string __id = "Center.Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;";
                var __v = _members_com_devexpress_editors_dropdown_DXDropdownHorizontalAlignment.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Default is its own Java constant read like the others; which alignment it amounts to is
        /// decided on the Java side, not here.
        /// </summary>
        [global::Android.Runtime.Register ("Default")]
        public static DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment Default {
            get {
                const string __id = "Default.Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;";
                var __v = _members_com_devexpress_editors_dropdown_DXDropdownHorizontalAlignment.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("Left")]
        public static DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment Left {
            get {
                const string __id = "Left.Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;";
                var __v = _members_com_devexpress_editors_dropdown_DXDropdownHorizontalAlignment.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("Right")]
        public static DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment Right {
            get {
                const string __id = "Right.Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;";
                var __v = _members_com_devexpress_editors_dropdown_DXDropdownHorizontalAlignment.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Stretch exists only in the horizontal enum; the vertical type below has no matching
        /// constant.
        /// </summary>
        [global::Android.Runtime.Register ("Stretch")]
        public static DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment Stretch {
            get {
                const string __id = "Stretch.Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;";
                var __v = _members_com_devexpress_editors_dropdown_DXDropdownHorizontalAlignment.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Hands the shared member table to the Java.Interop base class, which uses it whenever it
        /// needs this type's Java class or member IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_devexpress_editors_dropdown_DXDropdownHorizontalAlignment; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class handle and managed type this
        /// binding is tied to; the Java.Lang.Object base reads them to decide how calls on this
        /// peer are dispatched.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members_com_devexpress_editors_dropdown_DXDropdownHorizontalAlignment.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_com_devexpress_editors_dropdown_DXDropdownHorizontalAlignment.ManagedPeerType; }
        }

        /// <summary>
        /// Called by the runtime when it wraps a Java reference as this type; transfer states
        /// whether the wrapper takes over, copies or leaves the handle. Being internal, it keeps
        /// managed code from making enum values Java does not know.
        /// </summary>
        internal DXDropdownHorizontalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownHorizontalAlignment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;", "")]
        public static unsafe DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment? ValueOf (string? p0)
        {
            // NewString copies the managed string into a new Java string held as a local
            // reference, which this method owns and must free.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // One stack slot covers the single String parameter; stackalloc avoids a heap
                // array and is why the method is marked unsafe.
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                // The id is the Java method name, a dot, then its JNI signature: one
                // java.lang.String parameter in parentheses, returning this enum type. Java's
                // valueOf matches names exactly, so "Center" finds the constant while "center"
                // makes Java throw IllegalArgumentException, which reaches the caller as a managed
                // Java exception.
                var obj = _members_com_devexpress_editors_dropdown_DXDropdownHorizontalAlignment.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;", __args);
                // The returned local reference passes to the wrapper under TransferLocalRef, so
                // only the string reference is left to clean up.
                return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment> (obj.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when Java throws, so the string's local reference is freed on every
                // path instead of holding a local reference slot until the native frame returns.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownHorizontalAlignment']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;", "")]
        public static unsafe DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment[]? Values ()
        {
            // Calls Java's static values(), which takes no arguments, hence null. GetArray turns
            // the returned Java array into a new managed array of wrappers and, under
            // TransferLocalRef, releases the array's local reference afterwards. Each call costs a
            // JNI round trip plus one wrapper per element, so callers that loop over the constants
            // should keep the result.
            return (DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment[]?) global::Android.Runtime.JNIEnv.GetArray (_members_com_devexpress_editors_dropdown_DXDropdownHorizontalAlignment.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (DevExpress.Xamarin.Android.Dropdown.DXDropdownHorizontalAlignment));
        }

    }

    /// <summary>
    /// Binds the Java vertical alignment enum with the same pattern as the horizontal type,
    /// offering Top and Bottom where that one offers Left, Right and Stretch.
    /// </summary>
    [global::Android.Runtime.Register ("com/devexpress/editors/dropdown/DXDropdownVerticalAlignment", DoNotGenerateAcw=true)]
    public sealed class DXDropdownVerticalAlignment : global::Java.Lang.Enum
    {
        /// <summary>
        /// Member table for the vertical enum; its JNI class name names the same Java class as the
        /// Register attribute above, and the two must stay in step.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members_com_devexpress_editors_dropdown_DXDropdownVerticalAlignment =
            new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/DXDropdownVerticalAlignment", typeof (DXDropdownVerticalAlignment));
        /// <summary>
        /// Raw handle of the vertical enum's Java class, owned by the member table.
        /// </summary>
        internal static nint class_ref { get { return _members_com_devexpress_editors_dropdown_DXDropdownVerticalAlignment.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Reads the Java static field Invalid on each access; the type after the dot in the id is
        /// the vertical enum, not the horizontal one, even though the field name is shared.
        /// </summary>
        [global::Android.Runtime.Register ("Invalid")]
        public static DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment Invalid {
            get {
                const string __id = "Invalid.Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;";
                var __v = _members_com_devexpress_editors_dropdown_DXDropdownVerticalAlignment.StaticFields.GetObjectValue (__id);
                // Ownership of the local reference passes to the wrapper, as with the horizontal
                // constants.
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("Bottom")]
        public static DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment Bottom {
            get {
                const string __id = "Bottom.Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;";
                var __v = _members_com_devexpress_editors_dropdown_DXDropdownVerticalAlignment.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Center here is a different Java object from the horizontal Center, since each is read
        /// from its own Java class.
        /// </summary>
        [global::Android.Runtime.Register ("Center")]
        public static DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment Center {
            get {
                const string __id = "Center.Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;";
                var __v = _members_com_devexpress_editors_dropdown_DXDropdownVerticalAlignment.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Default is read like the other constants; its meaning lives on the Java side.
        /// </summary>
        [global::Android.Runtime.Register ("Default")]
        public static DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment Default {
            get {
                const string __id = "Default.Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;";
                var __v = _members_com_devexpress_editors_dropdown_DXDropdownVerticalAlignment.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Top follows the same field lookup; only the field name in the id changes.
        /// </summary>
        [global::Android.Runtime.Register ("Top")]
        public static DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment Top {
            get {
                const string __id = "Top.Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;";
                var __v = _members_com_devexpress_editors_dropdown_DXDropdownVerticalAlignment.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Supplies the vertical member table to the Java.Interop base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_devexpress_editors_dropdown_DXDropdownVerticalAlignment; }
        }

        /// <summary>
        /// Java class handle used by the base class for dispatch, the same handle class_ref
        /// returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members_com_devexpress_editors_dropdown_DXDropdownVerticalAlignment.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type recorded in the member table when it was created, that is this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_com_devexpress_editors_dropdown_DXDropdownVerticalAlignment.ManagedPeerType; }
        }

        /// <summary>
        /// Runtime-only entry for wrapping existing Java references; internal so no new vertical
        /// values can be made in managed code.
        /// </summary>
        internal DXDropdownVerticalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownVerticalAlignment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;", "")]
        public static unsafe DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment? ValueOf (string? p0)
        {
            // Creates a Java string local reference that the finally block below must delete.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // The single argument carries the string's JNI handle, not the managed string.
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                // Signature: one String parameter, returning the vertical enum type. A name that
                // exists only in the horizontal enum, such as "Left", has no match here and Java
                // throws.
                var obj = _members_com_devexpress_editors_dropdown_DXDropdownVerticalAlignment.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;", __args);
                // Takes ownership of the returned local reference.
                return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment> (obj.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the string reference whether or not valueOf threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownVerticalAlignment']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;", "")]
        public static unsafe DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment[]? Values ()
        {
            // Fetches a fresh Java array from values() and converts it into a managed array of
            // vertical wrappers, releasing the Java array's local reference.
            return (DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment[]?) global::Android.Runtime.JNIEnv.GetArray (_members_com_devexpress_editors_dropdown_DXDropdownVerticalAlignment.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (DevExpress.Xamarin.Android.Dropdown.DXDropdownVerticalAlignment));
        }

    }

    /// <summary>
    /// Binds the Java placement enum, exposed here as Invalid plus the four sides Bottom, Left,
    /// Right and Top.
    /// </summary>
    [global::Android.Runtime.Register ("com/devexpress/editors/dropdown/DXPlacement", DoNotGenerateAcw=true)]
    public sealed class DXPlacement : global::Java.Lang.Enum
    {
        /// <summary>
        /// Member table for the placement enum; every member below resolves through it.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members_com_devexpress_editors_dropdown_DXPlacement =
            new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/DXPlacement", typeof (DXPlacement));
        /// <summary>
        /// Handle of the placement enum's Java class, owned by the member table.
        /// </summary>
        internal static nint class_ref { get { return _members_com_devexpress_editors_dropdown_DXPlacement.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Reads the Java static field Invalid typed as the placement enum on each access.
        /// </summary>
        [global::Android.Runtime.Register ("Invalid")]
        public static DevExpress.Xamarin.Android.Dropdown.DXPlacement Invalid {
            get {
                const string __id = "Invalid.Lcom/devexpress/editors/dropdown/DXPlacement;";
                var __v = _members_com_devexpress_editors_dropdown_DXPlacement.StaticFields.GetObjectValue (__id);
                // The wrapper takes over the local reference; the null-forgiving operator assumes
                // the constant exists.
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXPlacement> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Same lookup as Invalid, for field Bottom.
        /// </summary>
        [global::Android.Runtime.Register ("Bottom")]
        public static DevExpress.Xamarin.Android.Dropdown.DXPlacement Bottom {
            get {
                const string __id = "Bottom.Lcom/devexpress/editors/dropdown/DXPlacement;";
                var __v = _members_com_devexpress_editors_dropdown_DXPlacement.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXPlacement> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Left here is a placement constant, unrelated to the horizontal alignment Left apart from
        /// the name.
        /// </summary>
        [global::Android.Runtime.Register ("Left")]
        public static DevExpress.Xamarin.Android.Dropdown.DXPlacement Left {
            get {
                const string __id = "Left.Lcom/devexpress/editors/dropdown/DXPlacement;";
                var __v = _members_com_devexpress_editors_dropdown_DXPlacement.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXPlacement> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("Right")]
        public static DevExpress.Xamarin.Android.Dropdown.DXPlacement Right {
            get {
                const string __id = "Right.Lcom/devexpress/editors/dropdown/DXPlacement;";
                var __v = _members_com_devexpress_editors_dropdown_DXPlacement.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXPlacement> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Top is read the same way; only the field name differs.
        /// </summary>
        [global::Android.Runtime.Register ("Top")]
        public static DevExpress.Xamarin.Android.Dropdown.DXPlacement Top {
            get {
                const string __id = "Top.Lcom/devexpress/editors/dropdown/DXPlacement;";
                var __v = _members_com_devexpress_editors_dropdown_DXPlacement.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXPlacement> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Supplies the placement member table to the Java.Interop base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_devexpress_editors_dropdown_DXPlacement; }
        }

        /// <summary>
        /// Java class handle the base class uses for dispatch decisions.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members_com_devexpress_editors_dropdown_DXPlacement.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type the member table was created with, this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_com_devexpress_editors_dropdown_DXPlacement.ManagedPeerType; }
        }

        /// <summary>
        /// Used only by the runtime to wrap existing Java placement constants.
        /// </summary>
        internal DXPlacement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXPlacement']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/dropdown/DXPlacement;", "")]
        public static unsafe DevExpress.Xamarin.Android.Dropdown.DXPlacement? ValueOf (string? p0)
        {
            // Java string local reference owned by this method until the finally block.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                // Signature takes one String and returns the placement type; Java throws on any
                // name that is not a placement constant.
                var obj = _members_com_devexpress_editors_dropdown_DXPlacement.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/dropdown/DXPlacement;", __args);
                // Ownership of the returned reference passes to the wrapper.
                return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Dropdown.DXPlacement> (obj.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the string reference on both the normal and the throwing path.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXPlacement']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lcom/devexpress/editors/dropdown/DXPlacement;", "")]
        public static unsafe DevExpress.Xamarin.Android.Dropdown.DXPlacement[]? Values ()
        {
            // Converts the Java array from values() into a new managed array of placement wrappers
            // and releases the Java array reference.
            return (DevExpress.Xamarin.Android.Dropdown.DXPlacement[]?) global::Android.Runtime.JNIEnv.GetArray (_members_com_devexpress_editors_dropdown_DXPlacement.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/editors/dropdown/DXPlacement;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (DevExpress.Xamarin.Android.Dropdown.DXPlacement));
        }

    }
}

namespace DevExpress.Xamarin.Android.Dropdown.Utils
{
    /// <summary>
    /// Wraps a Java class holding two ints. Unlike the enums it derives from Java.Lang.Object and
    /// can be created from managed code through its public constructor.
    /// </summary>
    [global::Android.Runtime.Register ("com/devexpress/editors/dropdown/utils/Offset", DoNotGenerateAcw=true)]
    public sealed class Offset : global::Java.Lang.Object
    {
        /// <summary>
        /// Member table for the Java Offset class, used by the constructor and both getters.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members_com_devexpress_editors_dropdown_utils_Offset =
            new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/utils/Offset", typeof (Offset));
        /// <summary>
        /// Raw handle of the Java Offset class, owned by the member table.
        /// </summary>
        internal static nint class_ref { get { return _members_com_devexpress_editors_dropdown_utils_Offset.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Supplies this table to the Java.Interop base for instance calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_devexpress_editors_dropdown_utils_Offset; }
        }

        /// <summary>
        /// Java class handle the base class uses when deciding how to dispatch calls on this peer.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members_com_devexpress_editors_dropdown_utils_Offset.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type recorded in the member table, this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_com_devexpress_editors_dropdown_utils_Offset.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an Offset that already exists in Java, for example one
        /// returned from a Java method; no Java constructor runs on this path.
        /// </summary>
        internal Offset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dropdown.utils']/class[@name='Offset']/constructor[@name='Offset' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register (".ctor", "(II)V", "")]
        public unsafe Offset (int horizontal, int vertical) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // JNI constructor signature: two int parameters, void return, in the order horizontal
            // then vertical.
            const string __id = "(II)V";
            // The base constructor is given no handle, so the handle is normally zero here. If the
            // runtime has already attached a Java object to this peer, building another would
            // leave two Java objects behind one wrapper, so the constructor stops.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            try {
                // Arguments are packed in Java parameter order; swapping the two assignments would
                // swap the values on the Java side.
                var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (horizontal);
                __args [1] = new global::Java.Interop.JniArgumentValue (vertical);
                // Starts creating the Java object for the runtime type of this instance and
                // returns a local reference to it.
                var __r = _members_com_devexpress_editors_dropdown_utils_Offset.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // Binds that reference to this wrapper and takes ownership of it. This has to come
                // before FinishCreateInstance so the Java object already has its managed peer when
                // construction completes.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments, running the Java
                // constructor if the start step did not already run it.
                _members_com_devexpress_editors_dropdown_utils_Offset.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown.utils']/class[@name='Offset']/method[@name='getHorizontal' and count(parameter)=0]"
        public unsafe int Horizontal {
            // The getter is registered against Java's getHorizontal with signature ()I: no
            // parameters, int result.
            [global::Android.Runtime.Register ("getHorizontal", "()I", "")]
            get {
                const string __id = "getHorizontal.()I";
                try {
                    // Nonvirtual call straight to getHorizontal on the Java Offset class, with no
                    // arguments. Every read is a JNI round trip because the value is not cached
                    // here, so code that reads it often should read it once into a local.
                    var __rm = _members_com_devexpress_editors_dropdown_utils_Offset.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown.utils']/class[@name='Offset']/method[@name='getVertical' and count(parameter)=0]"
        public unsafe int Vertical {
            // Registered against Java's getVertical, also ()I.
            [global::Android.Runtime.Register ("getVertical", "()I", "")]
            get {
                const string __id = "getVertical.()I";
                try {
                    // Same nonvirtual, argument-free call as Horizontal, for getVertical; the
                    // result is whatever the Java object returns at the time of the read.
                    var __rm = _members_com_devexpress_editors_dropdown_utils_Offset.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

    }
}
