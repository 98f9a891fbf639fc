/*
 * Applies ImageViewer's colour adjustments, filters, spatial effects, borders and pixel-format
 * conversions to small images of known content, then compares the saved PNG or BMP with values
 * worked out by hand. Load builds a viewer from a PNG drawn on the spot. After runs one effect on
 * a uniform 4×4 image and returns one pixel, and Row reads one row of the red channel. Effects
 * change the viewer's current image, so tests that compare several effects reload before each one.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using SCRIBBLELib;
using Xunit;

public class EffectsTests
{
    static ImageViewer Load(int width, int height, Color colour, Action<Graphics> draw = null)
    {
        var viewer = Files.Viewer();
        viewer.LoadMultiPage(Files.Png(width, height, colour, draw), 1);
        return viewer;
    }

    /// <summary>
    /// A uniform image has the same value at every pixel, so (1,1) stands for all of them.
    /// </summary>
    static Color After(Color colour, Action<ImageViewer> effect)
    {
        var viewer = Load(4, 4, colour);
        effect(viewer);
        return Files.Saved(viewer).GetPixel(1, 1);
    }

    static uint Ole(Color colour)
    {
        return (uint)ColorTranslator.ToOle(colour);
    }

    /// <summary>
    /// Reads only the red channel, which is enough for the grey images the filter tests use.
    /// </summary>
    static int[] Row(Bitmap bmp, int y)
    {
        return Enumerable.Range(0, bmp.Width).Select(x => (int)bmp.GetPixel(x, y).R).ToArray();
    }

    [Fact]
    public void Colour_adjustments_change_known_pixels()
    {
        Assert.Equal(Color.FromArgb(245, 235, 225), After(Color.FromArgb(10, 20, 30), v => v.InvertColor()));
        // Grey by luma weights: 0.299·200 + 0.587·100 + 0.114·50 = 124.2, read back as 124.
        Assert.Equal(Color.FromArgb(124, 124, 124), After(Color.FromArgb(200, 100, 50), v => v.DeSaturation()));
        // Per-channel offsets with clamping: 10 + 10 = 20, 20 − 20 = 0, and 30 + 300 = 330,
        // clamped to 255.
        Assert.Equal(Color.FromArgb(20, 0, 255), After(Color.FromArgb(10, 20, 30), v => v.Brightness(10, -20, 300)));
        // Contrast 100 doubles each channel's distance from 128: 100 → 128 − 2·28 = 72, 150 → 172,
        // and 128 stays put.
        Assert.Equal(Color.FromArgb(72, 172, 128), After(Color.FromArgb(100, 150, 128), v => v.Contrast(100)));
        Assert.Equal(Color.FromArgb(124, 124, 124), After(Color.FromArgb(200, 100, 50), v => v.Saturation(-100)));
        // Saturation 100 doubles each channel's distance from the grey 124: 100 → 124 − 48 = 76,
        // while 200 and 50 clamp to 255 and 0.
        Assert.Equal(Color.FromArgb(255, 76, 0), After(Color.FromArgb(200, 100, 50), v => v.Saturation(100)));
        // A positive percentage moves a channel toward 255 and a negative one toward 0: 100 +
        // 0.5·155 = 177.5 → 178, and 100·0.5 = 50.
        Assert.Equal(Color.FromArgb(178, 50, 100), After(Color.FromArgb(100, 100, 100), v => v.Ligthness(50, -50, 0)));
        Assert.Equal(Color.FromArgb(50, 50, 200), After(Color.FromArgb(200, 50, 50), v => v.Hue(0, 0, 255)));
        // 255·(64/255)^(1/2) ≈ 127.7, rounded to 128.
        Assert.Equal(Color.FromArgb(128, 128, 128), After(Color.FromArgb(64, 64, 64), v => v.Gamma(2)));
        var viewer = Load(40, 20, Color.FromArgb(50, 50, 50), g => g.FillRectangle(Brushes.Silver, 0, 0, 20, 20));
        // Silver (192) on the left is above the threshold of 128 and turns white; grey 50 on the
        // right turns black.
        viewer.Monochrome(128, Ole(Color.White), Ole(Color.Black));
        var saved = Files.Saved(viewer);
        Assert.Equal(Color.White.ToArgb(), saved.GetPixel(5, 5).ToArgb());
        Assert.Equal(Color.Black.ToArgb(), saved.GetPixel(30, 5).ToArgb());
    }

    [Fact]
    public void Filters_soften_steepen_and_flatten_a_known_pattern()
    {
        // Before filtering, row 5 reads 100 in columns 0..4 and 200 in columns 5..9.
        Action<Graphics> edge = g => g.FillRectangle(new SolidBrush(Color.FromArgb(200, 200, 200)), 5, 0, 5, 10);
        var viewer = Load(10, 10, Color.FromArgb(100, 100, 100), edge);
        viewer.Blur();
        // A 3×3 average: column 4 gives (100 + 100 + 200) / 3 ≈ 133, and column 5 gives (100 + 200
        // + 200) / 3 ≈ 167.
        Assert.Equal(new[] { 100, 100, 100, 100, 133, 167, 200, 200, 200, 200 }, Row(Files.Saved(viewer), 5));
        viewer = Load(10, 10, Color.FromArgb(100, 100, 100), edge);
        viewer.Sharpen();
        // Sharpening pushes each side of the edge past the valid range, so the values clamp to 0
        // and 255.
        Assert.Equal(new[] { 100, 100, 100, 100, 0, 255, 200, 200, 200, 200 }, Row(Files.Saved(viewer), 5));
        viewer = Load(10, 10, Color.FromArgb(100, 100, 100), edge);
        viewer.SharpenEdge(100);
        // Each pixel gains its difference from the blur: 100 + (100 − 133) = 67, and 200 + (200 −
        // 167) = 233.
        Assert.Equal(new[] { 100, 100, 100, 100, 67, 233, 200, 200, 200, 200 }, Row(Files.Saved(viewer), 5));
        viewer = Load(10, 10, Color.FromArgb(100, 100, 100), edge);
        viewer.AntiNoise(2);
        // Matches the blur above run twice: column 3 gives (100 + 100 + 133) / 3 ≈ 111, and column
        // 6 gives (167 + 200 + 200) / 3 ≈ 189.
        Assert.Equal(new[] { 100, 100, 100, 111, 133, 167, 189, 200, 200, 200 }, Row(Files.Saved(viewer), 5));

        viewer = Load(9, 9, Color.White, g => g.FillRectangle(Brushes.Black, 4, 4, 1, 1));
        // A lone black pixel is outvoted by its white neighbours.
        viewer.Median(3);
        Assert.Equal(255, Files.Saved(viewer).GetPixel(4, 4).R);

        viewer = Load(10, 10, Color.Black, g => g.FillRectangle(Brushes.White, 0, 0, 3, 10));
        // Mode 0 averages each 5×5 block: three white columns and two black give 255·3/5 = 153.
        viewer.Mosaic(0, 5);
        var blocks = Files.Saved(viewer);
        Assert.Equal(new[] { 153, 153, 153, 153, 153, 0, 0, 0, 0, 0 }, Row(blocks, 9));
        viewer = Load(10, 10, Color.Black, g => g.FillRectangle(Brushes.White, 0, 0, 3, 10));
        // Mode 1 gives the first block full white rather than the average.
        viewer.Mosaic(1, 5);
        Assert.Equal(new[] { 255, 255, 255, 255, 255, 0, 0, 0, 0, 0 }, Row(Files.Saved(viewer), 0));
    }

    [Fact]
    public void Spatial_effects_move_or_grey_pixels_as_named()
    {
        var viewer = Load(20, 20, Color.Black, g => g.FillRectangle(Brushes.White, 10, 0, 10, 20));
        // Pixels far from the boundary at x = 10 keep their colour, and at least one row must have
        // a pixel moved across it.
        viewer.Diffuse(2);
        var diffused = Files.Saved(viewer);
        Assert.Equal(0, diffused.GetPixel(2, 2).R);
        Assert.Equal(255, diffused.GetPixel(17, 2).R);
        Assert.Contains(Enumerable.Range(0, 20), y => diffused.GetPixel(9, y).R == 255 || diffused.GetPixel(10, y).R == 0);

        viewer = Load(20, 20, Color.Black, g => g.FillRectangle(Brushes.White, 0, 10, 20, 10));
        viewer.Emboss(1, 0);
        var embossed = Files.Saved(viewer);
        // The flat area turns mid-grey 128, and the black-to-white edge at y = 10 turns white.
        Assert.Equal(128, embossed.GetPixel(5, 3).R);
        Assert.Equal(255, embossed.GetPixel(5, 10).R);

        viewer = Load(20, 20, Color.Red);
        // Near (1,1) the red stays, while the far corner turns to the grey of pure red, 0.299·255
        // ≈ 76.
        viewer.FocalBW(3, 10, 0, 0);
        var focal = Files.Saved(viewer);
        Assert.Equal(Color.Red.ToArgb(), focal.GetPixel(1, 1).ToArgb());
        Assert.Equal(Color.FromArgb(76, 76, 76), focal.GetPixel(19, 19));

        viewer = Load(21, 21, Color.White, g => g.FillRectangle(Brushes.Black, 10, 0, 1, 21));
        // The line must bend away at (10,5), five pixels above the centre, while (10,0) on the
        // border stays black.
        viewer.Twirl(90);
        var twirled = Files.Saved(viewer);
        Assert.Equal(255, twirled.GetPixel(10, 5).R);
        Assert.Equal(0, twirled.GetPixel(10, 0).R);

        viewer = Load(20, 20, Color.FromArgb(128, 128, 128));
        // Each channel must stay within 30 of 128 and take more than ten distinct values, so the
        // noise is both bounded and varied.
        viewer.Noise(30, 1);
        var noisy = Files.Saved(viewer);
        var values = Enumerable.Range(0, 400).Select(i => noisy.GetPixel(i % 20, i / 20)).SelectMany(c => new[] { c.R, c.G, c.B }).ToList();
        Assert.True(values.All(v => v >= 98 && v <= 158) && values.Distinct().Count() > 10);
    }

    [Fact]
    public void Borders_grow_the_canvas_on_every_side()
    {
        // Half-transparent blue, to show that the border leaves the original alpha as it is.
        var viewer = Load(40, 20, Color.FromArgb(128, Color.Blue));
        // A 5-pixel border on each side grows 40×20 to 50×30, and the original image starts at
        // (5,5).
        viewer.AddBorder(5, Ole(Color.Red));
        var bordered = Files.Saved(viewer);
        Assert.Equal(new Size(50, 30), bordered.Size);
        Assert.Equal(Color.Red.ToArgb(), bordered.GetPixel(0, 0).ToArgb());
        Assert.Equal(Color.FromArgb(128, Color.Blue).ToArgb(), bordered.GetPixel(5, 5).ToArgb());
        // Adds 4 pixels per side to the 50×30 image; with mode 0, the top row runs from red at the
        // left to blue at the right.
        viewer.AddGradientBorder(4, Ole(Color.Red), Ole(Color.Blue), 0);
        var gradient = Files.Saved(viewer);
        Assert.Equal(new Size(58, 38), gradient.Size);
        Assert.True(gradient.GetPixel(0, 0).R > 200 && gradient.GetPixel(57, 0).B > 200);
    }

    [Fact]
    public void Conversions_set_the_pixel_format_that_Save_writes_to_bmp()
    {
        // Bits is the expected bit count in the BMP header, and RedMask is the first BI_BITFIELDS
        // mask, checked only for the 16-bit formats.
        var conversions = new (Action<ImageViewer> Convert, int Bits, int RedMask)[]
        {
            (v => v.ConvertTo1bpp(), 1, 0), (v => v.ConvertTo4bpp(), 4, 0), (v => v.ConvertTo8bpp(), 8, 0),
            (v => v.ConvertTo8bppGrayScale(), 8, 0), (v => v.ConvertTo16bppRGB555(), 16, 0x7C00), (v => v.ConvertTo16bppRGB565(), 16, 0xF800),
            (v => v.ConvertTo24bpp(), 24, 0), (v => v.ConvertTo32bpp(), 32, 0), (v => v.ConvertTo32bppARGB(), 32, 0),
        };
        foreach (var conversion in conversions)
        {
            var viewer = Load(8, 8, Color.FromArgb(200, 100, 50));
            conversion.Convert(viewer);
            var file = Files.Path("out.bmp");
            Assert.Equal(1, viewer.Save(file, "BMP"));
            // Offset 28 is the bit count in BITMAPINFOHEADER after the 14-byte file header, and
            // offset 54 follows the 40-byte info header, where the colour masks sit.
            var header = File.ReadAllBytes(file);
            Assert.Equal(conversion.Bits, BitConverter.ToInt16(header, 28));
            if (conversion.RedMask != 0)
                Assert.Equal(conversion.RedMask, BitConverter.ToInt32(header, 54));
        }
        var grey = Load(8, 8, Color.FromArgb(200, 100, 50));
        grey.ConvertTo8bppGrayScale();
        // Uses the same luma weights as DeSaturation, so (200,100,50) becomes 124.
        Assert.Equal(Color.FromArgb(124, 124, 124), Files.Saved(grey).GetPixel(3, 3));
        // After an effect the saved BMP is 32 bits, so the converted format does not survive the
        // effect.
        grey.InvertColor();
        var file32 = Files.Path("out.bmp");
        grey.Save(file32, "BMP");
        Assert.Equal(32, BitConverter.ToInt16(File.ReadAllBytes(file32), 28));
    }
}
