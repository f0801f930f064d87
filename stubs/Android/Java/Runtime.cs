// Stand-in for Android.Runtime, the Xamarin.Android side of JNI: JNIEnv and the marshalling helpers work on the peer
// table of Java.Interop (JavaPeers): a method id names a member, and calling it on a handle invokes that member on the
// peer the handle stands for, as JniPeerMembers does. Attributes only carry their data.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor
        | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) => Name = name;

        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public struct JValue
    {
        internal readonly JniArgumentValue Value;

        public JValue(bool value) => Value = new JniArgumentValue(value);
        public JValue(int value) => Value = new JniArgumentValue(value);
        public JValue(IntPtr value) => Value = new JniArgumentValue(value);
        public JValue(IJavaObject value) => Value = new JniArgumentValue(value?.Handle ?? IntPtr.Zero);
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged, unlike Xamarin.Android, which wraps it so that a managed
        /// exception is passed on to Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class JNIEnv
    {
        static readonly Dictionary<IntPtr, string> methods = new Dictionary<IntPtr, string>();
        static readonly Dictionary<Type, JniType> classes = new Dictionary<Type, JniType>();

        /// <summary>
        /// Ignores kls and checks nothing, handing out a new id on every call, where the JNI lookup
        /// fails for a method the class lacks.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            var id = JavaPeers.NewHandle();
            lock (methods) methods[id] = name + "." + signature;
            return id;
        }

        static unsafe object Call(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            string member;
            lock (methods) member = methods[jmethod];
            var values = (JavaPeers.Find(jobject) as Java.Lang.Object)?.JavaValues ?? new Dictionary<string, object>();
            return JniPeerMembers.Invoke(values, member, (JniArgumentValue*)parms);
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, jmethod, null);
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => JniPeerMembers.As<bool>(Call(jobject, jmethod, null));
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniPeerMembers.As<bool>(Call(jobject, jmethod, parms));
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => JniPeerMembers.Reference(Call(jobject, jmethod, null)).Handle;
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniPeerMembers.Reference(Call(jobject, jmethod, parms)).Handle;

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            var type = JavaPeers.Find(jobject)?.GetType();
            if (type == null) return IntPtr.Zero;
            lock (classes)
            {
                if (!classes.TryGetValue(type, out var cls)) classes[type] = cls = new JniType(type);
                return cls.PeerReference.Handle;
            }
        }

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
            => JavaPeers.Find(clazz) is JniType cls && cls.ManagedType.IsInstanceOfType(JavaPeers.Find(obj));

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            var type = JavaPeers.Find(jobject)?.GetType();
            var register = type == null ? null : (RegisterAttribute)Attribute.GetCustomAttribute(type, typeof(RegisterAttribute), false);
            return register?.Name ?? type?.FullName;
        }

        /// <summary>
        /// Hands back the same handle, and DeleteGlobalRef frees nothing, where JNI makes and
        /// deletes a separate global reference.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) => JavaPeers.DeleteLocal(jobject);

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : JavaPeers.NewLocal(new Java.Lang.String(text));
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => JavaPeers.Take(value, transfer)?.ToString();
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

        public static IntPtr NewArray<T>(T[] array) => JavaPeers.NewLocal(array?.Clone());
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => JavaPeers.Take(array_ptr, transfer) as Array;
        public static void CopyArray<T>(T[] src, IntPtr dest) { if (JavaPeers.Find(dest) is T[] to) Array.Copy(src, to, Math.Min(src.Length, to.Length)); }
        public static void CopyArray<T>(IntPtr src, T[] dest) { if (JavaPeers.Find(src) is T[] from) Array.Copy(from, dest, Math.Min(from.Length, dest.Length)); }

        /// <summary>
        /// Ignores the class, signature and arguments and runs no Java constructor, and
        /// FinishCreateInstance does nothing, unlike the runtime, which calls the constructor
        /// there.
        /// </summary>
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) => JavaPeers.NewHandle();
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence value) => value?.Handle ?? IntPtr.Zero;
    }

    public sealed class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaPeers.Take(handle, transfer) as IList<T>;
    }

    public sealed class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaPeers.Take(handle, transfer) as IList<T>;
        public static IntPtr ToLocalJniHandle(IList<T> items) => JavaPeers.NewLocal(items);
    }

    public sealed class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaPeers.Take(handle, transfer) as IDictionary<K, V>;
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => JavaPeers.NewLocal(dictionary);
    }
}
