/*
 * Checks the styling helpers: TextStyle applied to a TextView, conversion of colours to Android
 * colours, hex text and drawables, and ImageSource reading bytes from a file or a URL and then
 * from its cache.
 */
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;
using Extensions;
using Style;
using Xunit;

public class StyleTests
{
    [Fact]
    public void TextStyleSetsFaceSizeAndColourOnTheView()
    {
        var view = new TextView(Application.Context);
        // Components run from 0 to 1, and red 1 with no alpha given is expected to give opaque
        // red, 0xFFFF0000, with the size in sp.
        new TextStyle(18f, TextStyle.FaceStyle.BoldItalic, new Style.Color(1f, 0f, 0f)).ApplyStyle(view);

        Assert.Equal(TypefaceStyle.BoldItalic, view.Typeface.Style);
        Assert.Equal((18f, ComplexUnitType.Sp), (view.TextSize, view.TextSizeUnit));
        Assert.Equal(unchecked((int)0xFFFF0000), view.CurrentTextColor);

        // A style that gives only a size resets the face to normal and the colour to opaque black.
        new TextStyle(12f).ApplyStyle(view);
        Assert.Equal(TypefaceStyle.Normal, view.Typeface.Style);
        Assert.Equal(unchecked((int)0xFF000000), view.CurrentTextColor);
    }

    [Fact]
    public void ColoursConvertToAndroidHexAndDrawables()
    {
        var color = new Style.Color(0f, 0.5f, 1f, 0.5f);

        var android = color.ToColor();
        // Components are scaled by 255, and 0.5 gives 127 rather than 128, so the fraction is
        // dropped.
        Assert.Equal((0, 127, 255, 127), (android.R, android.G, android.B, android.A));
        // Alpha leads the hex text: 7f, then 00, 7f, ff; passing false leaves alpha out.
        Assert.Equal("#7f007fff", color.ToHexColor());
        Assert.Equal("#007fff", color.ToHexColor(false));
        // The Android colour takes red, green, blue and then alpha, so alpha 10 leads as 0a,
        // followed by 0b, 0c and 0d.
        Assert.Equal("#0a0b0c0d", new Android.Graphics.Color(11, 12, 13, 10).ToHexColor());
        Assert.Equal(android.ToArgb(), Assert.IsType<ColorDrawable>(color.ToDrawable()).Color.ToArgb());
    }

    [Fact]
    public async Task ImageBytesComeFromTheirSourceThenFromTheCache()
    {
        var path = Path.Combine(Files.NewFolder(), "image.png");
        File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
        var file = ImageSource.Make(ImageSource.ImageType.FilePath, path);
        Assert.Equal(new byte[] { 1, 2, 3 }, file.Bytes(out var fromCache));
        Assert.False(fromCache);
        File.Delete(path);
        // The file is gone, so the bytes can only come from the cache.
        Assert.Equal(new byte[] { 1, 2, 3 }, file.Bytes(out fromCache));
        Assert.True(fromCache);

        var server = $"http://127.0.0.1:{Files.FreePort()}/";
        using var listener = new HttpListener();
        listener.Prefixes.Add(server);
        listener.Start();
        // The listener answers one request, so once it is awaited a second read of the URL can
        // succeed only from the cache.
        var served = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            context.Response.OutputStream.Write(new byte[] { 9, 8 });
            context.Response.Close();
        });
        var web = ImageSource.Make(ImageSource.ImageType.Url, server + "image.png");
        Assert.Equal(new byte[] { 9, 8 }, web.Bytes(out fromCache));
        Assert.False(fromCache);
        await served;
        Assert.Equal(new byte[] { 9, 8 }, web.Bytes(out fromCache));
        Assert.True(fromCache);

        var states = new StatefulImageSource(file, ImageSource.Resource("off"));
        Assert.Same(file, states.OnSource);
        Assert.Equal((ImageSource.ImageType.Resource, "off"), (states.OffSource.Type, states.OffSource.Uri));
    }
}
