namespace Style
{
    /// <summary>
    /// A colour whose channels run from 0 to 1.
    /// </summary>
    public class Color
    {
        public static Color Black { get; } = new Color(0, 0, 0);

        public Color(float r, float g, float b, float a = 1f)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public float R { get; }
        public float G { get; }
        public float B { get; }
        public float A { get; }
    }
}
