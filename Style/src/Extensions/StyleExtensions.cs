/*
 * Extension methods that turn the platform-neutral Style types into Android values: a text style
 * applied to a TextView, or a color converted to an Android Color, a hex string or a
 * ColorDrawable. Every color conversion goes through ToColor.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Java.Lang;
using Style;

namespace Extensions
{
    public static class StyleExtensions
    {
        public static void ApplyStyle(this TextStyle style, TextView view)
        {
            switch (style.Style)
            {
                case TextStyle.FaceStyle.Normal:
                // Light has no Android typeface style of its own, so it falls through to Normal.
                case TextStyle.FaceStyle.Light:
                    view.SetTypeface(null, TypefaceStyle.Normal);
                    break;
                case TextStyle.FaceStyle.Italic:
                    view.SetTypeface(null, TypefaceStyle.Italic);
                    break;
                case TextStyle.FaceStyle.Bold:
                    view.SetTypeface(null, TypefaceStyle.Bold);
                    break;
                case TextStyle.FaceStyle.BoldItalic:
                    view.SetTypeface(null, TypefaceStyle.BoldItalic);
                    break;
            }

            // PointSize is applied as scaled pixels, so the text follows the user's font scale
            // setting.
            view.SetTextSize(Android.Util.ComplexUnitType.Sp, style.PointSize);
            view.SetTextColor(ToColor(style.Color));
        }

        public static Android.Graphics.Color ToColor(this Style.Color color)
        {
            // Components are expected as fractions from 0 to 1; each is scaled by 255 and
            // truncated, so 0.5 becomes 127.
            return new Android.Graphics.Color(( int ) (color.R * 255), ( int ) (color.G * 255), ( int ) (color.B * 255), ( int ) (color.A * 255));
        }
        
        public static string ToHexColor(this Style.Color color, bool includeAlpha = true)
        {
            return ToColor(color).ToHexColor(includeAlpha);
        }

        public static string ToHexColor(this Android.Graphics.Color color, bool includeAlpha = true)
        {
            // ToHexString drops leading zeros, so padding to eight digits keeps the alpha byte:
            // fully transparent black gives "0", which is padded to "00000000".
            var hex = Integer.ToHexString(color.ToArgb()).PadLeft(8, '0');
            if (!includeAlpha)
                hex = hex.Substring(2);
            return "#" + hex;
        }

        public static Drawable ToDrawable(this Style.Color color)
        {
            return new ColorDrawable(ToColor(color));
        }
    }
}
