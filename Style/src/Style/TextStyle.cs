/*
 * Describes text as a face style, a size and a color, which ApplyStyle later applies to a
 * TextView.
 */
namespace Style
{
    public class TextStyle
    {
        public enum FaceStyle
        {
            Normal, Light, Bold, Italic, BoldItalic
        }

        public FaceStyle Style = FaceStyle.Italic;
        public float PointSize = 12f;
        public Color Color = Color.Black;

        public TextStyle(float size, FaceStyle face = FaceStyle.Normal, Color c = null)
        {
            // A null color keeps the black default, while the constructor always replaces the
            // italic and 12-point defaults with its arguments.
            if (c != null)
                Color = c;
            PointSize = size;
            Style = face;
        }
    }
}
