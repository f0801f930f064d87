// Stand-in for Java.Interop, the JNI layer under the Xamarin.Android bindings. No JVM runs here: a handle is a key in
// the peer table (JavaPeers), and a member invoked on a peer works on the peer's own values: `setX(v)` keeps v under
// "X", `getX()` / `isX()` give it back, an instance field keeps what is written to it. Other members do nothing and
// give the type's default. A static field whose type is its own class (a Java enum constant, a singleton) is an
// instance of the managed peer type made on first read and kept.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace Java.Interop
{
    public interface IJavaPeerable
    {
        JniObjectReference PeerReference { get; }
        JniPeerMembers JniPeerMembers { get; }
    }

    public enum JniObjectReferenceType { Invalid = 0, Local = 1, Global = 2, WeakGlobal = 3 }

    public struct JniObjectReference
    {
        /// <summary>
        /// The reference type is dropped in this stub, so every reference is alike whatever kind it
        /// was made as; Java.Interop keeps the kind in the reference's Type property.
        /// </summary>
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid) => Handle = handle;

        public IntPtr Handle { get; }
    }

    // One JNI argument: the raw value and its kind (Z, I, J, F, L), so that the receiver gets back what was passed.
    public struct JniArgumentValue
    {
        readonly long bits;
        readonly char kind;

        public JniArgumentValue(bool value) { bits = value ? 1 : 0; kind = 'Z'; }
        public JniArgumentValue(char value) { bits = value; kind = 'C'; }
        public JniArgumentValue(int value) { bits = value; kind = 'I'; }
        public JniArgumentValue(long value) { bits = value; kind = 'J'; }
        public JniArgumentValue(float value) { bits = BitConverter.SingleToInt32Bits(value); kind = 'F'; }
        public JniArgumentValue(IntPtr value) { bits = (long)value; kind = 'L'; }

        internal object ToObject() => kind switch
        {
            'Z' => bits != 0,
            'C' => (char)bits,
            'I' => (int)bits,
            'J' => bits,
            'F' => BitConverter.Int32BitsToSingle((int)bits),
            _ => JavaPeers.Value(new IntPtr(bits)),
        };
    }

    public sealed class JniType
    {
        internal JniType(Type managedType)
        {
            ManagedType = managedType;
            PeerReference = new JniObjectReference(JavaPeers.NewHandle());
            JavaPeers.Attach(PeerReference.Handle, this);
        }

        internal Type ManagedType { get; }

        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(managedPeerType);
            InstanceMethods = new JniInstanceMethods();
            InstanceFields = new JniInstanceFields();
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields(this);
        }

        internal string JniPeerTypeName { get; }
        internal readonly Dictionary<string, object> StaticValues = new Dictionary<string, object>();

        public JniType JniPeerType { get; }
        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }

        // "setText.(Ljava/lang/CharSequence;)V" -> ("Text", value); "getText.()..." and "isText.()Z" -> ("Text", read).
        internal static unsafe object Invoke(IDictionary<string, object> values, string encodedMember, JniArgumentValue* parameters)
        {
            int dot = encodedMember.IndexOf('.');
            string name = dot < 0 ? encodedMember : encodedMember.Substring(0, dot);
            bool noArgs = dot >= 0 && encodedMember.Length > dot + 2 && encodedMember[dot + 2] == ')';
            if (name.Length > 3 && name.StartsWith("set") && char.IsUpper(name[3]) && !noArgs && OneParameter(encodedMember, dot))
            {
                lock (values) values[name.Substring(3)] = parameters[0].ToObject();
                return null;
            }
            string key = name.Length > 3 && name.StartsWith("get") && char.IsUpper(name[3]) ? name.Substring(3)
                : name.Length > 2 && name.StartsWith("is") && char.IsUpper(name[2]) ? name.Substring(2) : null;
            if (key == null || !noArgs)
                return null;
            lock (values) return values.TryGetValue(key, out var value) ? value : null;
        }

        static bool OneParameter(string encodedMember, int dot)
        {
            int i = dot + 2;
            while (encodedMember[i] == '[') i++;
            if (encodedMember[i] == 'L') i = encodedMember.IndexOf(';', i);
            return encodedMember[i + 1] == ')';
        }

        static IDictionary<string, object> ValuesOf(IJavaPeerable self)
            => self is Java.Lang.Object o ? o.JavaValues : new Dictionary<string, object>();

        internal static T As<T>(object value) where T : struct
            => value is T t ? t : value == null ? default : (T)Convert.ChangeType(value, typeof(T));

        internal static JniObjectReference Reference(object value) => new JniObjectReference(JavaPeers.HandleOf(value));

        // What a native view does itself when a member is called on it (the text screen's stand-in of the vendor's views).
        internal static Action<IJavaPeerable, string> Called;

        public sealed class JniInstanceMethods
        {
            /// <summary>
            /// The constructor signature and its arguments are ignored and no Java object is built,
            /// only a fresh key in the peer table; FinishCreateInstance is the only place the
            /// arguments are read, and only a view's context is kept.
            /// </summary>
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
                => new JniObjectReference(JavaPeers.NewHandle());

            // A view made through its Java constructor keeps the context it was given.
            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
                if (self is Android.Views.View view && constructorSignature.StartsWith("(Landroid/content/Context;"))
                    view.Context = parameters[0].ToObject() as Android.Content.Context;
            }

            unsafe object Call(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                var result = Invoke(ValuesOf(self), encodedMember, parameters);
                Called?.Invoke(self, encodedMember);
                return result;
            }

            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<bool>(Call(encodedMember, self, parameters));
            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<bool>(Call(encodedMember, self, parameters));
            public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<bool>(Call(encodedMember, self, parameters));
            public unsafe char InvokeNonvirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<char>(Call(encodedMember, self, parameters));
            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<int>(Call(encodedMember, self, parameters));
            public unsafe int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<int>(Call(encodedMember, self, parameters));
            public unsafe long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<long>(Call(encodedMember, self, parameters));
            public unsafe float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<float>(Call(encodedMember, self, parameters));
            public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference(Call(encodedMember, self, parameters));
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference(Call(encodedMember, self, parameters));
            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference(Call(encodedMember, self, parameters));
        }

        public sealed class JniInstanceFields
        {
            static string Field(string encodedMember) => encodedMember.Substring(0, encodedMember.IndexOf('.'));

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self)
            {
                var values = ValuesOf(self);
                lock (values) return Reference(values.TryGetValue(Field(encodedMember), out var value) ? value : null);
            }

            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value)
            {
                var values = ValuesOf(self);
                lock (values) values[Field(encodedMember)] = JavaPeers.Value(value.Handle);
            }
        }

        /// <summary>
        /// A static method here works on the one value table shared by the peer type (a static setX
        /// keeps, a static getX gives back), as an instance method works on the peer's own values;
        /// Java.Interop calls the Java class's static method instead.
        /// </summary>
        public sealed class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members) => this.members = members;

            public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => As<int>(Invoke(members.StaticValues, encodedMember, parameters));
            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => Reference(Invoke(members.StaticValues, encodedMember, parameters));
        }

        public sealed class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members) => this.members = members;

            /// <summary>
            /// Unlike Java.Interop, which reads the field on the JVM, a field not yet read whose
            /// type is not the declaring class itself gives a null reference here, not the Java
            /// field's value.
            /// </summary>
            public JniObjectReference GetObjectValue(string encodedMember)
            {
                int dot = encodedMember.IndexOf('.');
                string name = encodedMember.Substring(0, dot);
                lock (members.StaticValues)
                {
                    if (!members.StaticValues.TryGetValue(name, out var value) && encodedMember.Substring(dot + 1) == "L" + members.JniPeerTypeName + ";")
                    {
                        var peer = (Java.Lang.Object)Activator.CreateInstance(members.ManagedPeerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                            null, new object[] { JavaPeers.NewHandle(), Android.Runtime.JniHandleOwnership.DoNotTransfer }, null);
                        if (peer is Java.Lang.Enum constant)
                            constant.EnumName = name;
                        members.StaticValues[name] = value = peer;
                    }
                    return Reference(value);
                }
            }
        }
    }

    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
            Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl)
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
                impl.Dispose();
            }
        }
    }

    // The table behind every handle: peers are held weakly (they live as long as the managed code keeps them), local
    // references made for one call (strings, arrays, lists) strongly until DeleteLocalRef or a transferring read.
    internal static class JavaPeers
    {
        static long lastHandle;
        static readonly Dictionary<IntPtr, WeakReference> peers = new Dictionary<IntPtr, WeakReference>();
        static readonly Dictionary<IntPtr, object> locals = new Dictionary<IntPtr, object>();

        internal static IntPtr NewHandle() => new IntPtr(Interlocked.Increment(ref lastHandle));

        internal static void Attach(IntPtr handle, object peer) { lock (peers) peers[handle] = new WeakReference(peer); }

        internal static void Detach(IntPtr handle) { lock (peers) peers.Remove(handle); }

        internal static IntPtr NewLocal(object value)
        {
            if (value == null) return IntPtr.Zero;
            var handle = value is Java.Lang.Object peer ? peer.Handle : NewHandle();
            lock (peers) locals[handle] = value;
            return handle;
        }

        internal static void DeleteLocal(IntPtr handle) { lock (peers) locals.Remove(handle); }

        internal static object Find(IntPtr handle)
        {
            if (handle == IntPtr.Zero) return null;
            lock (peers) return locals.TryGetValue(handle, out var local) ? local : peers.TryGetValue(handle, out var peer) ? peer.Target : null;
        }

        // What the Java side keeps of a passed reference: a string is a value (the managed String may be disposed at
        // once), any other object is the peer itself.
        internal static object Value(IntPtr handle) => Find(handle) is Java.Lang.String s ? s.ToString() : Find(handle);

        internal static object Take(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
        {
            var value = Find(handle);
            if (transfer == Android.Runtime.JniHandleOwnership.TransferLocalRef) DeleteLocal(handle);
            return value;
        }

        // The handle of a value handed back to managed code: a peer's own handle, else a new local reference.
        internal static IntPtr HandleOf(object value)
            => value is Android.Runtime.IJavaObject peer ? peer.Handle : value is string s ? NewLocal(new Java.Lang.String(s)) : NewLocal(value);
    }
}
