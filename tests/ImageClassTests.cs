/*
 * Checks ImageClass filters and resizing on tiny bitmaps whose expected pixels can be worked out
 * by hand: colour effects on a two-pixel picture, and geometry on mirrored and rescaled ones.
 */
using System.Drawing;
using swftopdf.Lh.Image;
using Xunit;

public class ImageClassTests
{
    /// <summary>
    /// Builds a 2×1 bitmap, so each result can be read from exactly two known pixels.
    /// </summary>
    static Bitmap Two(Color left, Color right)
    {
        var bmp = new Bitmap(2, 1);
        bmp.SetPixel(0, 0, left);
        bmp.SetPixel(1, 0, right);
        return bmp;
    }

    [Fact]
    public void ColourEffects_GreyUsesLuminanceAndNegativeInverts()
    {
        var src = Two(Color.FromArgb(200, 100, 50), Color.FromArgb(0, 255, 0));
        Color grey = ImageClass.Grayscale(src).GetPixel(0, 0);
        // For (200,100,50) the luminance is 59.8 + 58.7 + 5.7 = 124.2, which the int cast cuts to
        // 124.
        int y = (int)(0.299 * 200 + 0.587 * 100 + 0.114 * 50);
        Assert.Equal(Color.FromArgb(y, y, y).ToArgb(), grey.ToArgb());
        // Each channel becomes 255 minus itself, so (0,255,0) turns into (255,0,255).
        Assert.Equal(Color.FromArgb(255, 0, 255).ToArgb(), ImageClass.Negative(src).GetPixel(1, 0).ToArgb());
        // On a flat picture emboss gives mid grey, soften and sharpen change nothing.
        var flat = Two(Color.FromArgb(90, 90, 90), Color.FromArgb(90, 90, 90));
        Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), ImageClass.Emboss(flat).GetPixel(0, 0).ToArgb());
        Assert.Equal(flat.GetPixel(0, 0).ToArgb(), ImageClass.Soften(flat).GetPixel(1, 0).ToArgb());
        Assert.Equal(flat.GetPixel(0, 0).ToArgb(), ImageClass.Sharpen(flat).GetPixel(1, 0).ToArgb());
    }

    [Fact]
    public void Geometry_MirrorFlipsAndFitKeepsRatio()
    {
        var src = Two(Color.Red, Color.Blue);
        // Mode 0 swaps left and right, so blue lands at (0,0); mode 1 below swaps top and bottom
        // on a 1×2 bitmap.
        Assert.Equal(Color.Blue.ToArgb(), ImageClass.Mirror(src, 0).GetPixel(0, 0).ToArgb());
        var tall = new Bitmap(1, 2);
        tall.SetPixel(0, 0, Color.Red);
        tall.SetPixel(0, 1, Color.Blue);
        Assert.Equal(Color.Blue.ToArgb(), ImageClass.Mirror(tall, 1).GetPixel(0, 0).ToArgb());
        var wide = new Bitmap(200, 100);
        // FIT keeps the 2:1 ratio, so 200×100 fitted to 50 wide gives 50×25. HW takes the box's
        // width and height as given.
        Assert.Equal(new Size(50, 25), ImageClass.ZoomImage(wide, 50, 50, "FIT").Size);
        Assert.Equal(new Size(50, 50), ImageClass.ZoomImage(wide, 50, 50, "HW").Size);
    }
}
