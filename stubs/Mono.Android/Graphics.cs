// Stand-in for Android's views and graphics (Xamarin's Mono.Android): a TextView that keeps the
// typeface, text size and colour it is given so that they can be read back.
using Android.Content;
using Android.Graphics;
using Android.Util;

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
        Pt = 3,
        In = 4,
        Mm = 5,
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int r, int g, int b, int a)
        {
            argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff);
        }

        public byte A => (byte)(argb >> 24);
        public byte R => (byte)(argb >> 16);
        public byte G => (byte)(argb >> 8);
        public byte B => (byte)argb;

        public int ToArgb() => argb;
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }

    public class Typeface : Java.Lang.Object
    {
        Typeface(TypefaceStyle style) { Style = style; }
        public TypefaceStyle Style { get; }
        public static Typeface DefaultFromStyle(TypefaceStyle style) => new Typeface(style);
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object { }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) { Color = color; }
        public Color Color { get; }
    }
}

namespace Android.Widget
{
    public class TextView : Java.Lang.Object
    {
        public TextView(Context context) { }

        public Typeface Typeface { get; private set; }
        public float TextSize { get; private set; }
        public ComplexUnitType TextSizeUnit { get; private set; }
        public int CurrentTextColor { get; private set; }

        /// <summary>
        /// A typeface of another style gives that style's default here; Android builds the asked
        /// style from the given typeface's family.
        /// </summary>
        public virtual void SetTypeface(Typeface tf, TypefaceStyle style) =>
            Typeface = tf != null && tf.Style == style ? tf : Typeface.DefaultFromStyle(style);

        /// <summary>
        /// Kept as given here; Android converts the size to pixels and TextSize then reports
        /// pixels.
        /// </summary>
        public virtual void SetTextSize(ComplexUnitType unit, float size)
        {
            TextSizeUnit = unit;
            TextSize = size;
        }

        public virtual void SetTextColor(Color color) => CurrentTextColor = color.ToArgb();
    }
}
