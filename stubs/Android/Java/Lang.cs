// Stand-ins for java.lang / java.util types the bindings use: strings, char sequences, boxed primitives, enums, locales.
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

    // The boxed Java primitives: a value whose text is the value's, as Java prints it.
    public abstract class Number : Object
    {
        internal Number() { }
    }

    public sealed class Boolean : Object
    {
        readonly bool value;

        public Boolean(bool value) => this.value = value;

        public override string ToString() => value ? "true" : "false";
    }

    public sealed class Integer : Number
    {
        readonly int value;

        public Integer(int value) => this.value = value;

        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public sealed class Long : Number
    {
        readonly long value;

        public Long(long value) => this.value = value;

        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public sealed class Float : Number
    {
        readonly float value;

        public Float() { }

        public Float(float value) => this.value = value;

        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public sealed class Double : Number
    {
        readonly double value;

        public Double(double value) => this.value = value;

        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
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
