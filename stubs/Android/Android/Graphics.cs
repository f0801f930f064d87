// Stand-ins for the Android graphics, text and util types the bindings pass along: peer objects with no drawing of
// their own, and the enums with the Android values.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

    public sealed class Typeface : Java.Lang.Object
    {
        public string FamilyName { get; private set; }

        public TypefaceStyle Style { get; private set; }

        public static Typeface Create(string familyName, TypefaceStyle style) => new Typeface { FamilyName = familyName, Style = style };
    }

    public sealed class Rect : Java.Lang.Object
    {
        public Rect() { }

        public Rect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }

        public int Top { get; set; }

        public int Right { get; set; }

        public int Bottom { get; set; }
    }

    public sealed class RectF : Java.Lang.Object
    {
    }

    // An ARGB colour, packed as Android packs it.
    public readonly struct Color
    {
        readonly int argb;

        public Color(int argb) => this.argb = argb;

        public Color(byte r, byte g, byte b, byte a) => argb = (a << 24) | (r << 16) | (g << 8) | b;

        public byte A => (byte)(argb >> 24);

        public byte R => (byte)(argb >> 16);

        public byte G => (byte)(argb >> 8);

        public byte B => (byte)argb;

        public static Color Transparent => new Color(0);

        public static implicit operator int(Color c) => c.argb;

        public override string ToString() => "#" + ((uint)argb).ToString("X8");
    }

    public sealed class Bitmap : Java.Lang.Object
    {
        internal byte[] Data;
    }

    // Keeps the bytes it decodes; nothing draws them here.
    public static class BitmapFactory
    {
        /// <summary>
        /// Any existing file gives a bitmap holding its raw bytes here, even one that is not an
        /// image; Android decodes the pixels and gives null when the data can't be decoded.
        /// </summary>
        public static Bitmap DecodeFile(string pathName) => System.IO.File.Exists(pathName) ? new Bitmap { Data = System.IO.File.ReadAllBytes(pathName) } : null;

        public static Bitmap DecodeStream(System.IO.Stream stream)
        {
            if (stream == null)
                return null;
            var copy = new System.IO.MemoryStream();
            stream.CopyTo(copy);
            return new Bitmap { Data = copy.ToArray() };
        }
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

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap) => Bitmap = bitmap;

        public Bitmap Bitmap { get; }
    }

    // A drawable per state set, in the order added.
    public class StateListDrawable : Drawable
    {
        public readonly System.Collections.Generic.List<(int[] States, Drawable Drawable)> States = new System.Collections.Generic.List<(int[] States, Drawable Drawable)>();

        public void AddState(int[] stateSet, Drawable drawable) => States.Add((stateSet, drawable));
    }
}

namespace Android.Content.Res
{
    public class ColorStateList : Java.Lang.Object
    {
        public ColorStateList() { }

        public ColorStateList(int[][] states, int[] colors)
        {
            States = states;
            Colors = colors;
        }

        public int[][] States { get; }

        public int[] Colors { get; }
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

    public sealed class Size : Java.Lang.Object
    {
        public Size(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }
    }

    public static class TypedValue
    {
        // A dimension in pixels: dp by density, sp by scaled density, points, inches and millimetres by the dpi.
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            float dpi = (float)metrics.DensityDpi;
            switch (unit)
            {
                case ComplexUnitType.Dip: return value * metrics.Density;
                case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
                case ComplexUnitType.Pt: return value * dpi / 72;
                case ComplexUnitType.In: return value * dpi;
                case ComplexUnitType.Mm: return value * dpi / 25.4f;
                default: return value;
            }
        }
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

namespace Android.Text.Format
{
    public static class DateFormat
    {
        // The device's clock setting follows its locale: 24-hour unless the culture's short time shows AM/PM.
        public static bool Is24HourFormat(Android.Content.Context context)
            => !System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern.Contains("t");
    }
}
