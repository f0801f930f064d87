// Stand-ins for java.lang / java.util types the bindings use: strings, char sequences, enums, locales.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public interface ICharSequence : IJavaObject
    {
        string ToString();
    }

    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String(string value) => this.value = value;

        public override string ToString() => value;
    }

    public sealed class Float : Object
    {
    }

    // A Java enum constant; its name is given when the runtime first reads the constant's static field.
    public abstract class Enum : Object
    {
        internal string EnumName;

        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override string ToString() => EnumName ?? base.ToString();
    }
}

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
    }
}
