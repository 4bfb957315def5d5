/*
 * Holds the image for an on state and the image for an off state, both set once by the
 * constructor.
 */
namespace Style
{
    public class StatefulImageSource
    {
        public StatefulImageSource(ImageSource on, ImageSource off)
        {
            OnSource = on;
            OffSource = off;
        }

        public ImageSource OnSource { get; private set; }

        public ImageSource OffSource { get; private set; }
    }
}
