/*
 * Wraps a Java sizing object that holds a float value, minimum and maximum sizes, and an integer
 * unit, and exposes its state and operations to managed code. Nothing is stored on the managed
 * side. Each property read or write and each method makes one non-virtual JNI call on the Java
 * instance that a constructor bound, so values are whatever Java holds at the moment of the call.
 * Copy returns a SizeDefinition from Java, while From, Assign and the To methods return nothing
 * and act on this instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Devexpress.Editors.Layout
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']"
    [global::Android.Runtime.Register("com/devexpress/editors/layout/SizeDefinition", DoNotGenerateAcw = true)]
    public sealed class SizeDefinition : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle for this type, hiding the base member of the same name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Member table for this Java class; every id string below is resolved against it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers
            ("com/devexpress/editors/layout/SizeDefinition", typeof(SizeDefinition));

        /// <summary>
        /// Gives the runtime this type's table instead of the base object's.
        /// </summary>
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
        /// Wraps an existing Java instance; transfer decides who owns the reference.
        /// </summary>
        internal SizeDefinition(IntPtr javaReference, JniHandleOwnership transfer) : base(
            javaReference, transfer)
        { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/constructor[@name='SizeDefinition' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe SizeDefinition() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java instance is already bound, so the default constructor is not run again.
            if (Handle != IntPtr.Zero)
                return;

            // No arguments, so null is passed instead of an argument block.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/constructor[@name='SizeDefinition' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register(".ctor", "(FIII)V", "")]
        public unsafe SizeDefinition(float value, int minSize, int maxSize, int unit) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java instance is already bound to this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Arguments go in the order value, minSize, maxSize, unit, matching (FIII). The last
            // three are all int, so swapping them compiles but sets the wrong fields in Java.
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(value);
            __args[1] = new JniArgumentValue(minSize);
            __args[2] = new JniArgumentValue(maxSize);
            __args[3] = new JniArgumentValue(unit);
            // Creates the Java object, binds it with SetHandle, then runs the Java constructor
            // with the same arguments; that order lets the wrapper be found during construction.
            var __o = _members.InstanceMethods.StartCreateInstance("(FIII)V", GetType(), __args);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(FIII)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='isAuto' and count(parameter)=0]"
        public unsafe bool IsAuto
        {
            [Register("isAuto", "()Z", "")]
            get
            {
                const string __id = "isAuto.()Z";

                // Read fresh from Java on every access; no flag is cached, so the result follows
                // the latest ToAuto, ToStar, ToFixed or From call.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='isStar' and count(parameter)=0]"
        public unsafe bool IsStar
        {
            [Register("isStar", "()Z", "")]
            get
            {
                const string __id = "isStar.()Z";

                // Also a fresh JNI read on each access, like IsAuto.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='getMaxSize' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='setMaxSize' and count(parameter)=1 and parameter[1][@type='int']]"
        public unsafe int MaxSize
        {
            [Register("getMaxSize", "()I", "")]
            get
            {
                const string __id = "getMaxSize.()I";

                // The current maximum from Java, fetched on each read.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                return __rm;
            }

            [Register("setMaxSize", "(I)V", "")]
            set
            {
                const string __id = "setMaxSize.(I)V";

                // The new maximum is passed as is; no check against MinSize is made on this side.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='getMinSize' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='setMinSize' and count(parameter)=1 and parameter[1][@type='int']]"
        public unsafe int MinSize
        {
            [Register("getMinSize", "()I", "")]
            get
            {
                const string __id = "getMinSize.()I";

                // The current minimum from Java, fetched on each read.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                return __rm;
            }

            [Register("setMinSize", "(I)V", "")]
            set
            {
                const string __id = "setMinSize.(I)V";

                // Sent unchanged; nothing here keeps MinSize at or below MaxSize.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='getUnit' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='setUnit' and count(parameter)=1 and parameter[1][@type='int']]"
        public unsafe int Unit
        {
            [Register("getUnit", "()I", "")]
            get
            {
                const string __id = "getUnit.()I";

                // The unit is an int read from Java on each access; its meaning is not defined on
                // this side.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                return __rm;
            }

            [Register("setUnit", "(I)V", "")]
            set
            {
                const string __id = "setUnit.(I)V";

                // Any int is passed through; no range check is made before the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='getValue' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='float']]"
        public unsafe float Value
        {
            [Register("getValue", "()F", "")]
            get
            {
                const string __id = "getValue.()F";

                // JNI float maps to System.Single, so the single-precision invoke method is used.
                var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
                return __rm;
            }

            [Register("setValue", "(F)V", "")]
            set
            {
                const string __id = "setValue.(F)V";

                // The float goes to Java as is, so NaN or negative values are not filtered on this
                // side.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='assign' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("assign", "(I)V", "")]
        public unsafe void Assign(int layoutDimension)
        {
            const string __id = "assign.(I)V";

            // layoutDimension is sent as a JNI int and the call returns nothing; any effect
            // happens on the Java instance.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(layoutDimension);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='component1' and count(parameter)=0]"
        [Register("component1", "()F", "")]
        public unsafe float Component1()
        {
            const string __id = "component1.()F";

            // The only float-returning component, matching the type of the first parameter of the
            // constructor and of Copy.
            var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='component2' and count(parameter)=0]"
        [Register("component2", "()I", "")]
        public unsafe int Component2()
        {
            const string __id = "component2.()I";

            // Returns an int from Java; Component2 to Component4 differ only in the Java method
            // they call.
            var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='component3' and count(parameter)=0]"
        [Register("component3", "()I", "")]
        public unsafe int Component3()
        {
            const string __id = "component3.()I";

            // Another int component, fetched by its own id string.
            var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='component4' and count(parameter)=0]"
        [Register("component4", "()I", "")]
        public unsafe int Component4()
        {
            const string __id = "component4.()I";

            // Last int component, fetched the same way.
            var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register("copy", "(FIII)Lcom/devexpress/editors/layout/SizeDefinition;", "")]
        public unsafe SizeDefinition Copy(float value, int minSize, int maxSize, int unit)
        {
            const string __id = "copy.(FIII)Lcom/devexpress/editors/layout/SizeDefinition;";

            // Arguments follow the constructor's order: one float, then three ints.
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(value);
            __args[1] = new JniArgumentValue(minSize);
            __args[2] = new JniArgumentValue(maxSize);
            __args[3] = new JniArgumentValue(unit);
            // Copy has its own signature string; a mismatch with the Java method would fail only
            // when the call is made.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
            // TransferLocalRef gives the returned wrapper ownership of the local reference from
            // Java.
            return Java.Lang.Object.GetObject<Com.Devexpress.Editors.Layout.SizeDefinition>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='from' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.layout.SizeDefinition']]"
        [Register("from", "(Lcom/devexpress/editors/layout/SizeDefinition;)V", "")]
        public unsafe void From(Com.Devexpress.Editors.Layout.SizeDefinition other)
        {
            const string __id = "from.(Lcom/devexpress/editors/layout/SizeDefinition;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null other becomes IntPtr.Zero and reaches Java as null.
                __args[0] = new JniArgumentValue((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object)other).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps other alive until Java has returned, so its handle stays valid during the
                // call.
                GC.KeepAlive(other);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='toAuto' and count(parameter)=0]"
        [Register("toAuto", "()V", "")]
        public unsafe void ToAuto()
        {
            const string __id = "toAuto.()V";

            // No arguments; the call returns nothing, so any change shows up through later
            // property reads.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='toFixed' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register("toFixed", "(F)V", "")]
        public unsafe void ToFixed(float value)
        {
            const string __id = "toFixed.(F)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The float goes to Java unchanged.
            __args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='toStar' and count(parameter)=0]"
        [Register("toStar", "()V", "")]
        public unsafe void ToStar()
        {
            const string __id = "toStar.()V";

            // Parameterless overload. Its id string "()V" keeps it apart from the float overload
            // below.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='toStar' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register("toStar", "(F)V", "")]
        public unsafe void ToStar(float value)
        {
            const string __id = "toStar.(F)V";

            // The (F)V overload; the float is passed as is.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='SizeDefinition']/method[@name='validate' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("validate", "(I)Z", "")]
        public unsafe bool Validate(int size)
        {
            const string __id = "validate.(I)Z";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(size);
            // The Java boolean comes back as a C# bool; size is sent without a range check.
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, __args);
            return __rm;
        }
    }
}
