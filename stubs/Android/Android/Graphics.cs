// Stand-ins for the Android graphics, text and util types the bindings pass along: peer objects with no drawing of
// their own, and the enums with the Android values.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public sealed class Typeface : Java.Lang.Object
    {
    }

    public sealed class Rect : Java.Lang.Object
    {
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1, FilterBitmap = 2, Dither = 4, UnderlineText = 8, StrikeThruText = 16, FakeBoldText = 32,
    }

    public class PorterDuff : Java.Lang.Object
    {
        public sealed class Mode : Java.Lang.Enum
        {
            Mode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object
    {
    }
}

namespace Android.Content.Res
{
    public class ColorStateList : Java.Lang.Object
    {
    }
}

namespace Android.Util
{
    public interface IAttributeSet : IJavaObject
    {
    }

    public enum ComplexUnitType
    {
        Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5,
    }
}

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4,
        TextFlagCapCharacters = 4096, TextFlagCapWords = 8192, TextFlagCapSentences = 16384, TextFlagMultiLine = 131072,
        TextFlagNoSuggestions = 524288, TextVariationEmailAddress = 32, TextVariationPassword = 128,
        TextVariationVisiblePassword = 144, NumberFlagSigned = 4096, NumberFlagDecimal = 8192, NumberVariationPassword = 16,
    }

    public class TextPaint : Java.Lang.Object
    {
    }

    public class TextUtils : Java.Lang.Object
    {
        public sealed class TruncateAt : Java.Lang.Enum
        {
            TruncateAt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }
}
